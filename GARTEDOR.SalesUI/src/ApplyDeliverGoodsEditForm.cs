/*
 * Runs the edit dialog for one store's request to transfer goods in. The bill is held as a header
 * plus detail rows in one ApplyDeliverGoodsVO, and it is shown both as a list grid with one row
 * per variant and as a size grid kept in step by a size-cross component. A Show* method sets the
 * mode, loads or builds the bill, binds it and calls ShowDialog. Toolbar methods tagged with
 * MethodProperty then save, change state, scan, import or export; each server call goes through
 * Rpc.Call, and the form rebinds from the reply. The vo field is the state they all share, so
 * BindUI must run again whenever vo or its header is replaced. Edits to a detail row reach
 * detail_Changed, which looks up the goods, barcode and stock and re-totals the header quantity.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

using DevExpress.Data;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

using GARTEDOR.BaseUI;
using GARTEDOR.CommonData;
using GARTEDOR.MOD;
using GARTEDOR.RPC;
using GARTEDOR.SelectData;
using GARTEDOR.SelectData.GoodsRefInfo;
using GARTEDOR.UtilityControls;
using GARTEDOR.UtilityTools;

using GARTEDOR.BaseDocumentUI.SizeCross;
using DevExpress.XtraGrid.Columns;

namespace GARTEDOR.SalesUI
{
    /// <summary>
    /// Edit form for a store's request to transfer goods in. One instance serves add, modify,
    /// audit, un-audit, cancel and view; the mode is fixed by whichever Show* method opens it.
    /// </summary>
    [ModuleInfo(
        ModuleName = "零售管理.申请调入单管理",
        IsShowInMenu = false,
        ModuleType = ModuleTypes.SalesRetail)]
    public class ApplyDeliverGoodsEditForm : BillBaseForm, IGoodsRefInfoUser, IGoodsOrderPerformUser
    {
        /// <summary>
        /// Mode the form runs in. BindUI uses it to choose the toolbar buttons, AfterInitVO uses it
        /// to choose how the size grid is prepared, and Show uses it to decide whether the caller's
        /// handler receives Add or Modify.
        /// </summary>
        public enum ActionType
        {
            Add,
            Modify,
            Audit,
            AntiAudit,
            Cancel,
            View
        }
        /// <summary>
        /// The bill being edited. Show, RefreshView and the state-change path replace all or part
        /// of it, and nearly every handler reads it, so each replacement is followed by BindUI to
        /// repoint the grids, handlers and size grid.
        /// </summary>
        ApplyDeliverGoodsVO vo = null;
        /// <summary>
        /// Set once in Show before the first BindUI. It starts as View, so a form that never goes
        /// through Show binds with only the export button.
        /// </summary>
        private ActionType Action = ActionType.View;
        /// <summary>
        /// Copied from Show's editAble argument. Because it is internal, other code in the same
        /// assembly can see it.
        /// </summary>
        internal bool _editAble = false;
        /// <summary>
        /// Filled only by the constructor that takes an object. The as cast leaves it null when the
        /// argument is some other type.
        /// </summary>
        FormParam formParam = null;
        #region IGoodsRefInfoUser

        /// <summary>
        /// Raised with the current detail's GoodsId when the focused row changes, when a new grid
        /// row is created and when a goods number resolves.
        /// </summary>
        public event NewGoodsIdHandler NewGoodsIdEvent;
        /// <summary>
        /// Raised right after NewGoodsIdEvent, with the same row's DetailId, from the same places.
        /// </summary>
        public event NewOrderDetailIdHandler NewOrderDetailIdEvent;

        /// <summary>
        /// Reports the current detail row's goods and detail ids to listeners. It assumes
        /// DetailSource.Current is an ApplyDeliverGoodsDetail, so the cast throws if there is no
        /// current row.
        /// </summary>
        private void RaiseNewGoodsIdEvent()
        {
            if (NewGoodsIdEvent != null)
            {
                NewGoodsIdEvent(((ApplyDeliverGoodsDetail)DetailSource.Current).GoodsId);
            }
            if (NewOrderDetailIdEvent != null)
            {
                NewOrderDetailIdEvent(((ApplyDeliverGoodsDetail)DetailSource.Current).DetailId);
            }
        }

        #endregion

        #region 构造函数

        /// <summary>
        /// Constructor for the designer and for plain creation; formParam stays null.
        /// </summary>
        public ApplyDeliverGoodsEditForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Keeps the parameter only when it is a FormParam; any other argument leaves the field
        /// null without an error.
        /// </summary>
        public ApplyDeliverGoodsEditForm(object formParam)
        {
            InitializeComponent();
            this.formParam = formParam as FormParam;
        }
      
        /// <summary>
        /// Forces a resizable, maximised window once shown, overriding any designer or base-class
        /// setting.
        /// </summary>
        protected override void OnShown(EventArgs e)
        {
            // The base call comes first so the base form finishes its own Shown handling before
            // border and window state are forced.
            base.OnShown(e);
            this.FormBorderStyle = FormBorderStyle.Sizable;
            this.WindowState = FormWindowState.Maximized;
        }

        /// <summary>
        /// Handles the button in the goods-number cell. It lets the user pick a goods in the
        /// selection dialog and writes the goods id, number and name into the focused row.
        /// Cancelling the dialog leaves the row unchanged.
        /// </summary>
        private void rpbtGoodsNo_ButtonClick(object sender,
            DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            Goods g;
            if (SelectGoodsForm.Get(out g))
            {
                // On the grid's new-item row there is no bound object yet. AddNewRow creates one,
                // so GetRow below returns a real detail instead of null.
                if (gvDetailList.IsNewItemRow(gvDetailList.FocusedRowHandle))
                {
                    gvDetailList.AddNewRow();
                }
                ApplyDeliverGoodsDetail detail = gvDetailList.GetRow(gvDetailList.FocusedRowHandle)
                    as ApplyDeliverGoodsDetail;

                // GoodsId is assigned before the number and name, so it is already set when
                // anything that listens to the number change runs.
                detail.GoodsId = g.GoodsId;//商品编号
                detail.GoodsNoOfG = g.GoodsNo;//商品编号
                detail.GoodsNameOfG = g.GoodsName;//商品名称
            }
        }
        #endregion

        #region show
        /// <summary>
        /// 添加申请调货单
        /// </summary>
        public bool ShowAdd(DataChangedDelegate handler)
        {

            // A null header makes the header overload build a new empty bill through CreateVO
            // instead of loading one from the server.
            return Show((ApplyDeliverGoods)null,
                true,
                ActionType.Add,
                handler,
                 "SaveAdd");
        }
        /// <summary>
        /// 添加申请调货单
        /// </summary>
        public bool ShowAdd(ApplyDeliverGoodsVO obj, DataChangedDelegate handler)
        {
            // Adds a bill that the caller has already filled. vo must be set before the loop,
            // because detail_Changed reads vo's detail list and header while it totals.
            vo = obj;

            #region 填充明细的可配置参数
            try
            {
                CommonTools.ShowWait("正在计算申请调货单商品明细...");

                // Each prepared row goes through the same change handler the grid uses. The
                // CalcMoney pass re-sums the whole list every time, so after the last row the
                // header quantity equals the sum over all rows.
                foreach (ApplyDeliverGoodsDetail ald in obj.ApplyDeliverGoodsDetailList)
                {

                    this.detail_Changed(ald, ApplyDeliverGoodsDetail.EventFlag.Color);
                    this.detail_Changed(ald, ApplyDeliverGoodsDetail.EventFlag.CalcMoney);

                }
            }
            catch (Exception ex)
            {
                // CloseWait also runs in finally, so on an error the wait box is closed before the
                // error dialog appears. The bill is still shown afterwards.
                CommonTools.CloseWait();
                CommonTools.ShowError(ex);
            }
            finally
            {
                CommonTools.CloseWait();
            }
            #endregion

            // Hands the same object to the VO overload, which assigns vo again, binds it and
            // clears the modified flags.
            return Show(obj,
               true,
               ActionType.Add,
               handler,
                "SaveAdd");
        }

        /// <summary>
        /// Editable mode. The header overload reloads the full bill by BillId, so the header passed
        /// in only supplies the id, and any unsaved values on it are not used.
        /// </summary>
        public bool ShowModify(ApplyDeliverGoods obj, DataChangedDelegate handler)
        {
            return Show(obj,
                true,
                ActionType.Modify,
                handler,
                 "SaveModify");
        }

        /// <summary>
        /// Read-only mode that keeps only the audit and export buttons. It returns true only if the
        /// audit succeeds and the dialog therefore closes with OK.
        /// </summary>
        public bool ShowAudit(ApplyDeliverGoods obj, DataChangedDelegate handler)
        {
            return Show(obj,
                false,
                ActionType.Audit,
                handler,
                 "Audit");
        }

        /// <summary>
        /// Read-only mode that keeps only the un-audit and export buttons. A successful un-audit
        /// reports Modify to the handler.
        /// </summary>
        public bool ShowAntiAudit(ApplyDeliverGoods obj, DataChangedDelegate handler)
        {
            return Show(obj,
                false,
                ActionType.AntiAudit,
                handler,
                 "AntiAudit");
        }

        /// <summary>
        /// Read-only mode that keeps only the cancel and export buttons. Success sets state CC and
        /// reports Modify.
        /// </summary>
        public bool ShowCancel(ApplyDeliverGoods obj, DataChangedDelegate handler)
        {
            return Show(obj,
                false,
                ActionType.Cancel,
                handler,
                 "Cancel");
        }

        /// <summary>
        /// No handler and no method names are passed. The result of Show is discarded, so closing
        /// the view returns nothing to the caller.
        /// </summary>
        public void ShowView(ApplyDeliverGoods obj)
        {
            Show(obj,
                false,
                ActionType.View,
                null);
        }

        /// <summary>
        /// Shared entry for every mode. It returns false without showing anything if no bill,
        /// header or detail list could be obtained. It returns true only when the dialog ends with
        /// OK.
        /// </summary>
        private bool Show(ApplyDeliverGoodsVO obj,
           bool editAble,
           ActionType action,
           DataChangedDelegate handler,
           params string[] methodNames)
        {
            _editAble = editAble;
            if (obj == null)
            {
                vo = this.CreateVO();
            }
            else
            {
                vo = obj;
            }
            Action = action;

            // Covers a failed server load, which gives a null VO, and a VO missing its header or
            // list. BindUI reads both without checks.
            if (vo == null || vo.ApplyDeliverGoods == null || vo.ApplyDeliverGoodsDetailList == null)
                 return false;


            // Binding before ShowDialog means the sources already hold the bill when the form
            // loads, and OnLoad binds once more after that.
            BindUI();

            // Editable modes clear the modified flags after binding, so values set while loading
            // do not count as user edits. They also hide the delivered-quantity column, which only
            // matters once goods have moved.
            if (editAble)
            {
                vo.ApplyDeliverGoods.IsModified = false;
                vo.ApplyDeliverGoodsDetailList.IsModified = false;
                colDeliverQty.Visible = false;
            }
            else
            {
                // Read-only modes lock both grids and hide the per-row delete and barcode buttons.
                SetViewState();
                SetSizeGridEditable(gridViewSize);
                colDel.Visible = colBarcode.Visible = false;
            }

            List<string> list = new List<string>(methodNames);
            list.Add("ImportExcel");
            list.Add("Export2Excel");
            
            // Blocks until the form closes. The save and state-change methods set DialogResult to
            // OK when they succeed on a modal form; any other way of closing leads to false.
            if (this.ShowDialog() == DialogResult.OK)
            {
                if (handler != null)
                {
                    // Only the add mode reports Add. Modify, audit, un-audit and cancel all report
                    // Modify to the caller.
                    if (Action == ActionType.Add)
                    {
                        handler(vo.ApplyDeliverGoods, ActionEnum.Add);
                    }
                    else
                    {
                        handler(vo.ApplyDeliverGoods, ActionEnum.Modify);
                    }
                }
                return true;
            }
            return false;
	
        }

        /// <summary>
        /// Overload taking a bill header. With a header, it reloads the full bill from the server
        /// by BillId. A failed load gives null, so the other overload returns false; the error text
        /// is discarded.
        /// </summary>
        private bool Show(ApplyDeliverGoods obj,
            bool editAble,
            ActionType action,
            DataChangedDelegate handler,
            params string[] methodNames)
        {
            ApplyDeliverGoodsVO v = null;
            // A null header stands for a new bill, built locally with no server call.
            if (obj == null)
            {
                v = this.CreateVO();
            }
            else
            {
                string msg;
                 v = GetBillAndStock(obj.BillId, out msg);
            }

            return Show(v, editAble, action, handler , methodNames);
        }

        #endregion

        #region 工具
        /// <summary>
        /// Builds an empty new bill: a fresh key, today's date, state "NA" (未审核), and at the till
        /// the warehouse taken from the POS configuration. It expects that warehouse to exist, since
        /// its name and number are read without a null check.
        /// </summary>
        private ApplyDeliverGoodsVO CreateVO()
        {
            // The bill is built locally and nothing is sent to the server until SaveAdd.
            ApplyDeliverGoodsVO VO = new ApplyDeliverGoodsVO();

            VO.ApplyDeliverGoods = new ApplyDeliverGoods();
            // This BillId is copied onto each detail by NewDetail, InitNewRow, the import, the
            // size grid and SaveAdd, so all rows point to this header.
            VO.ApplyDeliverGoods.BillId = Sequence.NewKey();
            VO.ApplyDeliverGoods.BillDate = Global.Now.Date;
            VO.ApplyDeliverGoods.CreatedBy = Global.User.EmpName;
            VO.ApplyDeliverGoods.CreatedTime = Global.Now;
            // The state flag and its display name always change as a pair. The pairs used in this
            // form are NA with 未审核, OP with 已审核 and CC with 已作废.
            VO.ApplyDeliverGoods.BillStateFlag = "NA";
            VO.ApplyDeliverGoods.StateNameOfD = "未审核";
            // 前台申请本店的调货；后台没有前台设置，申请调货仓库在单头选择
            if (Global.PosConfig != null)
            {
                // The warehouse id is set before the lookup, so even if the lookup fails the id
                // stays on the header.
                VO.ApplyDeliverGoods.WarehouseId = Global.PosConfig.WarehouseId;
                Warehouse warehouse = SelectData.SelectWarehouseForm.GetWarehouseById(Global.PosConfig.WarehouseId);
                VO.ApplyDeliverGoods.WarehouseNameOfW = warehouse.WarehouseName;
                VO.ApplyDeliverGoods.WarehouseNoOfW = warehouse.WarehouseNo;
            }
            
            // An empty list passes Show's null check, so the grid opens showing only its new-item
            // row.
            VO.ApplyDeliverGoodsDetailList = new ApplyDeliverGoodsDetailList();
            
            return VO;
        }

        /// <summary>
        /// Asks the server for one bill with its details. Returns null on failure and puts the
        /// exception text in msg.
        /// </summary>
        private ApplyDeliverGoodsVO GetBillAndStock(string billId, out string msg)
        {
            // Get mode with PkId set to the bill id. The reply is a complete VO, with both header
            // and detail list.
            ApplyDeliverGoodsRequest request = new ApplyDeliverGoodsRequest();
            request.ActionMode = ApplyDeliverGoodsRequest.ActionType.Get;
            request.PkId = billId;
            Response<ApplyDeliverGoodsVO> res = Rpc.Call<ApplyDeliverGoodsVO>(request);

            // On failure the whole exception text is passed back. The only caller here does not
            // use it.
            if (res.IsDone)
            {
                msg = "";
                return res.Value;
            }
            else
            {
                msg = res.Exception.ToString();
                return null;
            }
        }

        #endregion

        #region 绑定数据

        protected override void OnLoad(EventArgs e)
        {
            // The base load runs first, so the toolbar and the base form's sources exist before
            // BindUI touches them.
            base.OnLoad(e);
            
            //零售配送单不能修改仓库
            if(Global.ExecutingForm.SystemType == Global.SubSystemType.POS)
            {
                txtOutWarehouseNo.Enabled = false;
            }
            
            // BindUI has already run inside Show before ShowDialog. It runs again here once the
            // controls exist. The handler wiring in BindUI is written to tolerate this repeat.
            BindUI();
            // The list tab is selected first in the designer, so the size-grid delete starts
            // disabled. The tab handler below enables it when the user moves to the size tab.
            Toolbar.DisableButton("DeleteDetail");

            // Attached in OnLoad rather than in the designer. The handler compares tab names, so
            // renaming a tab page changes which tab enables the delete command.
            xtraTabControl1.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(xtraTabControl1_SelectedPageChanged);
        }

        void xtraTabControl1_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            // The toolbar delete-row command acts on the size-grid view, so it is enabled only
            // while the size tab is selected.
            if (xtraTabControl1.SelectedTabPage.Name.Equals(xtraTabPage1.Name))
            {
                Toolbar.DisableButton("DeleteDetail");
            }
            else if (xtraTabControl1.SelectedTabPage.Name.Equals(xtraTabPageSize.Name))
            {
                Toolbar.EnableButton("DeleteDetail");
            }
        }

        /// <summary>
        /// Rebinds header and details to the current vo and sets toolbar buttons for the current
        /// mode. It is called repeatedly, after load, after a save and after a state change.
        /// </summary>
        private void BindUI()
        {
            // MasterSource and DetailSource are the base form's binding sources. The designer
            // binds the header controls to MasterSource fields and the list grid to DetailSource,
            // so setting these two DataSources repoints every control at once.
            this.MasterSource.DataSource = vo.ApplyDeliverGoods;
            this.DetailSource.DataSource = vo.ApplyDeliverGoodsDetailList;

            foreach (ApplyDeliverGoodsDetail detail in vo.ApplyDeliverGoodsDetailList)
            {
                // Each handler is removed before it is added, so repeated BindUI calls leave
                // exactly one subscription per detail. Otherwise every change would be processed
                // several times.
                detail.Changed -= new ApplyDeliverGoodsDetail.ChangedHandler(detail_Changed);
                detail.Changed += new ApplyDeliverGoodsDetail.ChangedHandler(detail_Changed);
            }

            // Uses the same remove-then-add step as the detail handlers, so one focus change
            // raises the goods events once, not once for every earlier bind.
            DetailSource.PositionChanged -= new EventHandler(DetailSource_PositionChanged);
            DetailSource.PositionChanged += new EventHandler(DetailSource_PositionChanged);

            // Rebuilds the size-grid component against the current detail list, so it must follow
            // the DetailSource rebinding above.
            AfterInitVO();

            // Add and Modify differ only in which save button shows. Each other mode hides every
            // editing button and enables just its own state command plus export.
            switch (Action)
            {
                case ActionType.Add:

                    Toolbar.HideButton("保存修改", "审核", "弃审", "作废");
                    Toolbar.EnableButton("保存新增", "导出", "删行", "扫描", "导入商品明细");
                    break;
                case ActionType.Modify:

                    Toolbar.HideButton("保存新增", "审核", "弃审", "作废");
                    Toolbar.EnableButton("保存修改", "导出", "删行", "扫描", "导入商品明细");
                    break;
                case ActionType.Audit:

                    Toolbar.HideButton("保存新增", "保存修改", "弃审", "作废", "删行", "扫描", "导入商品明细");
                    Toolbar.EnableButton("审核", "导出");
                    break;
                case ActionType.AntiAudit:

                    Toolbar.HideButton("保存新增", "保存修改", "审核", "作废", "删行", "扫描", "导入商品明细");
                    Toolbar.EnableButton("弃审", "导出");
                    break;
                case ActionType.Cancel:

                    Toolbar.HideButton("保存新增", "保存修改", "审核", "弃审", "删行", "扫描", "导入商品明细");
                    Toolbar.EnableButton("作废", "导出");
                    break;
                case ActionType.View:
                     
                    Toolbar.HideButton("保存新增", "保存修改", "审核", "弃审", "作废", "删行", "扫描", "导入商品明细");
                    Toolbar.EnableButton("导出");
                    break;
            }
        }


        /// <summary>
        /// Reacts to a field change on one detail. The goods-number flag looks up the goods,
        /// default barcode and stock. The CalcMoney flag re-totals the header.
        /// </summary>
        private void detail_Changed(ApplyDeliverGoodsDetail src, ApplyDeliverGoodsDetail.EventFlag flag)
        {
            // Two flags are acted on here. FldGoodsNoOfG resolves the typed number into goods,
            // variant, hang price and stock. CalcMoney re-totals the header. Any other flag passes
            // through both switches and does nothing.
            switch (flag)
            {
                case ApplyDeliverGoodsDetail.EventFlag.FldGoodsNoOfG:

                    #region 商品编号
                    string goodsNo = src.GoodsNoOfG;
                    if (string.IsNullOrEmpty(goodsNo))
                    {
                        return;
                    }

                    // SetGoods clears GoodsId when the number is unknown or the goods is not an
                    // ordinary item. The empty check below relies on that.
                    this.SetGoods(src, goodsNo);
                    
                    if (string.IsNullOrEmpty(src.GoodsId))
                    {
                        CommonTools.ShowWarning("请输入正确的商品编号！");
                        return;
                    }

                    Barcode barcode = null;
                    // The lookup uses the goods number. On success one barcode supplies the
                    // variant, hang price and group ids for the row.
                    if (GetGoodsBarcode.GetBarcode(src.GoodsNoOfG, out barcode))
                    {
                        src.Color = barcode.Color;
                        src.SizeValue = barcode.SizeValue;
                        src.Property1 = barcode.Property1;
                        src.Property2 = barcode.Property2;
                        src.Property3 = barcode.Property3;
                        src.HangPriceOfG = barcode.HangPriceOfG;
                        src.ColorGroupIdOfG = barcode.ColorGroupIdOfG;
                        src.SizeValueGroupIdOfG = barcode.SizeValueGroupIdOfG;

                        // Simulates the down-arrow key. On the grid this commits the new row and
                        // moves on, as the new-row prompt text tells users to do.
                        SendKeys.Send("{DOWN}");
                    }
                    else
                    {
                        // With no barcode found, the variant fields and hang price are cleared, so
                        // stock is then looked up with empty colour, size and properties.
                        src.Color = "";
                        src.SizeValue = "";
                        src.Property1 = "";
                        src.Property2 = "";
                        src.Property3 = "";
                        src.HangPriceOfG = 0;
                    }

                    // Stock is read for the header's warehouse and the row's variant, so it
                    // reflects the colour, size and properties just filled in or cleared above.
                    Stock stock = StockManager.GetStock(src.GoodsNoOfG, vo.ApplyDeliverGoods.WarehouseId, src.Color, src.SizeValue, src.Property1, src.Property2, src.Property3);

                    // A missing stock record counts as zero stock.
                    if (stock == null)
                        src.StockQty = 0;
                    else
                        src.StockQty = stock.Qty;

                    // The event reports DetailSource.Current, not src. During grid entry these are
                    // the same row.
                    RaiseNewGoodsIdEvent();
                    #endregion
                    break;
            }
            // The flags are handled in separate switches, so each case can return or finish on its
            // own without affecting the other.
            switch (flag)
            {
                case ApplyDeliverGoodsDetail.EventFlag.CalcMoney:

                    #region 计算金额
                    // Quantity is summed from the whole list, not from src alone, so the order in
                    // which rows change does not matter.
                    CalcMoney(src);
                    #endregion
                    break;
            }
        }

        /// <summary>
        /// Despite the name, this only re-totals quantity into the header and refreshes the header
        /// binding.
        /// </summary>
        private void CalcMoney(ApplyDeliverGoodsDetail src)
        {
            this.Summary();

            // The total has already been written, and this refresh makes the header-bound controls
            // show it.
            MasterSource.ResetCurrentItem();
        }

        /// <summary>
        /// Called both by DetailSource and directly by InitNewRow, which passes nulls; neither
        /// argument is read.
        /// </summary>
        private void DetailSource_PositionChanged(object sender, EventArgs e)
        {
            // The guard keeps RaiseNewGoodsIdEvent's cast from running when there is no current
            // row, for example when the list is empty.
            if (DetailSource.Current != null)
                RaiseNewGoodsIdEvent();
        }

        /// <summary>
        /// Fills colour, size and properties from a barcode chosen for the focused row. When none
        /// is chosen the row is only refreshed.
        /// </summary>
        private void btBarcode_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            Barcode barcode = null;

            ApplyDeliverGoodsDetail detail = gvDetailList.GetRow(gvDetailList.FocusedRowHandle)
                as ApplyDeliverGoodsDetail;

            if (detail == null)
            {
                return;
            }

            if (string.IsNullOrEmpty(detail.GoodsId))
            {
                CommonTools.ShowWarning("请先录入商品!");
                return;
            }

            // The chosen barcode changes only the variant fields. GoodsId, hang price and stock
            // quantity stay as they were, so stock is not looked up again for the new variant.
            if (GetGoodsBarcode.GetBarcode(detail.GoodsNoOfG, out barcode))
            {

                detail.Color = barcode.Color;
                detail.SizeValue = barcode.SizeValue;
                detail.Property1 = barcode.Property1;
                detail.Property2 = barcode.Property2;
                detail.Property3 = barcode.Property3;
             
            }
            //选择条码时不需要计算吊牌金额
            ResetCurrentItem(DetailSource, gvDetailList);
        }

        #endregion

        #region 工具栏按钮

        /// <summary>
        /// 保存新增
        /// </summary>
        [MethodProperty(MethodName = "保存新增", Sequence = 3.0, Image = "Save")]
        private void SaveAdd()
        {
            // AcceptChanges commits any cell still being edited. Without it, the value typed last
            // would be missing from the total and the save.
            AcceptChanges();

            // The total is recomputed from the committed rows, so the quantity sent in the header
            // matches the details.
            this.Summary();

            // Every detail gets the header's BillId before validation and sending. This covers
            // rows whose BillId was never set.
            foreach (ApplyDeliverGoodsDetail detail in vo.ApplyDeliverGoodsDetailList)
            {
                detail.BillId = vo.ApplyDeliverGoods.BillId;
            }

            // Validation comes after the total and the BillIds, so a rejected save still leaves
            // those values updated in vo.
            if (!ValidateInput()) return;

            // The creator and creation time are stamped again at save, replacing the values
            // CreateVO set when the form opened.
            vo.ApplyDeliverGoods.CreatedBy = Global.User.EmpName;
            vo.ApplyDeliverGoods.CreatedTime = Global.Now;

            // Insert sends the whole VO. A successful reply carries the saved VO, and RefreshView
            // makes it the new vo.
            Response<ApplyDeliverGoodsVO> res = Rpc.Call<ApplyDeliverGoodsVO>(
                new ApplyDeliverGoodsRequest()
                {
                    ApplyDeliverGoodsVO = vo,
                    ActionMode = ApplyDeliverGoodsRequest.ActionType.Insert
                });

            if (res.IsDone)
            {
                // A finished call with no value counts as a failure. It is shown as a plain
                // message, not as an error, and the form stays open.
                if (res.Value != null)
                {
                    CommonTools.ShowMsg("保存成功");
                    SetViewState();
                    RefreshView(res.Value);
                    // A modal form ends with OK so the caller's Show* returns true and raises the
                    // data-changed handler. A non-modal form just closes.
                    if (this.Modal)
                    {
                        this.DialogResult = DialogResult.OK;
                    }
                    else
                    {
                        this.Close();
                    }
                }
                else
                {
                    CommonTools.ShowMsg("保存失败");
                }
            }
            else
            {
                CommonTools.ShowError(res.Exception);
            }
        }

        /// <summary>
        /// 保存修改
        /// </summary>
        [MethodProperty(MethodName = "保存修改", Sequence = 3.1, Image = "Save")]
        private void SaveModify()
        {
            // Same flow as SaveAdd, but it stamps the updater instead of the creator and sends
            // Modify.
            AcceptChanges();

            vo.ApplyDeliverGoods.UpdatedBy = Global.User.EmpName;
            vo.ApplyDeliverGoods.UpdatedTime = Global.Now;

            // Summary runs after the updater stamp and before validation, so a failed validation
            // still leaves the stamp and the new total in vo.
            Summary();

            if (!ValidateInput())
                return;

            // Update mode. On success the server's VO replaces vo, just as after an insert.
            Response<ApplyDeliverGoodsVO> res = Rpc.Call<ApplyDeliverGoodsVO>(
                new ApplyDeliverGoodsRequest()
                {
                    ApplyDeliverGoodsVO = vo,
                    ActionMode = ApplyDeliverGoodsRequest.ActionType.Update
                });

            if (res.IsDone)
            {
                if (res.Value != null)
                {
                    CommonTools.ShowMsg("保存成功");
                    SetViewState();
                    RefreshView(res.Value);
                    if (this.Modal)
                    {
                        this.DialogResult = DialogResult.OK;
                    }
                    else
                    {
                        this.Close();
                    }
                }
                else
                    CommonTools.ShowMsg("保存失败");
            }
            else
            {
                CommonTools.ShowError(res.Exception);
            }
        }

        /// <summary>
        /// 审核
        /// </summary>
        [MethodProperty(MethodName = "审核", Sequence = 4.0)]
        private void Audit()
        {
            // Committing pending edits first keeps the bound header up to date before its state
            // fields are overwritten.
            AcceptChanges();
            // Moves the bill to "OP" (已审核). The change is only local until ChangeBillState
            // succeeds on the server.
            vo.ApplyDeliverGoods.BillStateFlag = "OP";
            vo.ApplyDeliverGoods.StateNameOfD = "已审核";
            vo.ApplyDeliverGoods.AuditedBy = Global.User.EmpName;
            vo.ApplyDeliverGoods.AuditedTime = Global.Now;

            // Sends the state change to the server. If the call fails, the local header still
            // carries OP and the auditor stamp, and the dialog stays open.
            ChangeBillState();
        }

        /// <summary>
        /// 弃审
        /// </summary>
        [MethodProperty(MethodName = "弃审", Sequence = 5.0)]
        private void AntiAudit()
        {
            AcceptChanges();
            // Un-auditing writes the current user into the audited-by fields and returns the state
            // to "NA".
            vo.ApplyDeliverGoods.AuditedBy = Global.User.EmpName;
            vo.ApplyDeliverGoods.AuditedTime = Global.Now;
            vo.ApplyDeliverGoods.BillStateFlag = "NA";
            vo.ApplyDeliverGoods.StateNameOfD = "未审核";

            // The same request as Audit, now carrying state NA.
            ChangeBillState();
        }

        /// <summary>
        /// 作废
        /// </summary>
        [MethodProperty(MethodName = "作废", Sequence = 6.0)]
        private void Cancel()
        {
            // Pending edits are committed here too, because ChangeBillState sends the header as it
            // stands in vo.
            AcceptChanges();

            vo.ApplyDeliverGoods.AuditedBy = Global.User.EmpName;
            vo.ApplyDeliverGoods.AuditedTime = Global.Now;
            // Cancelling sets state "CC" (已作废) and also records the user in the audited-by fields.
            vo.ApplyDeliverGoods.BillStateFlag = "CC";
            vo.ApplyDeliverGoods.StateNameOfD = "已作废";
            ChangeBillState();
        }

        /// <summary>
        /// Sends only the header with the new state. On success the server's copy replaces the
        /// local header values and the form rebinds before closing.
        /// </summary>
        private void ChangeBillState()
        {
            // ModifyStatus sends only the header. The reply is also a header, not a VO, so the
            // detail list in vo is kept as it is.
            Response<ApplyDeliverGoods> res = Rpc.Call<ApplyDeliverGoods>(
                new ApplyDeliverGoodsRequest()
                {
                    ApplyDeliverGoods = vo.ApplyDeliverGoods,
                    ActionMode = ApplyDeliverGoodsRequest.ActionType.ModifyStatus
                });

            if (res.IsDone)
            {
                if (res.Value != null)
                {
                    CommonTools.ShowMsg("保存成功");
                    // Copy pulls the server's values into the existing header object. RefreshView
                    // then puts the reply object itself in vo and binds again, so BindUI runs
                    // twice on this path.
                    vo.ApplyDeliverGoods.Copy(res.Value);
                    BindUI();
                    SetViewState();
                    RefreshView(res.Value);
                    if (this.Modal)
                    {
                        this.DialogResult = DialogResult.OK;
                    }
                    else
                    {
                        this.Close();
                    }
                }
                else
                    CommonTools.ShowMsg("保存失败");
            }
            else
            {
                CommonTools.ShowError(res.Exception);
            }
        }

        /// <summary>
        /// 录入条码
        /// </summary>
        [MethodProperty(MethodName = "扫描",
            Sequence = 4.0,
            Image = "Refresh")]
        private void ScanBarCode()
        {
            // Each click creates a helper bound to this form. Scanned barcodes arrive through
            // ScanedNewBarcode.
            BarcodeInputHelper inputHelper = new BarcodeInputHelper(this);
            // A new helper is created on every click, so this remove has nothing to take off. The
            // pair keeps the same one-subscription pattern used elsewhere.
            inputHelper.ScanedNewBarcode -= new ScanedNewBarcodeHandler(inputHelper_ScanedNewBarcode);
            inputHelper.ScanedNewBarcode += new ScanedNewBarcodeHandler(inputHelper_ScanedNewBarcode);
        }

        /// <summary>
        /// Only and First modes always add a new row. Each mode adds ScanQty to an existing row
        /// with the same goods and variant, or else adds a new row.
        /// </summary>
        private void inputHelper_ScanedNewBarcode(Barcode barcode, ScanBarcodeType type)
        {
            // Called by the barcode helper for each scan. The scan mode decides whether a scanned
            // barcode always starts a new row or is merged into a matching row.
            ApplyDeliverGoodsDetail detail = null;
            bool exist = false;

            switch (type)
            {
                // In these two modes the change handler is attached before GoodsNoOfG is set, so
                // any change the detail raises for the number reaches detail_Changed.
                case ScanBarcodeType.ByGoodsNo:        //仅扫描模式
                case ScanBarcodeType.ByMainBarcodeNo:        //扫描首行模式

                    detail = NewDetail();
                    detail.Changed += detail_Changed;
                    detail.GoodsNoOfG = barcode.GoodsNoOfG;
                    break;
                // Follow mode keeps one row for each goods and variant, matching through IsExist
                // on goods id, colour, size and the three properties.
                case ScanBarcodeType.ByAssBarcode:        //跟随填充模式
                    ApplyDeliverGoodsDetail temp;
                    exist = IsExist(barcode, out temp);
                    if (exist)
                    {
                        detail = temp;
                        // An existing row keeps its quantity plus the scan. For example, 2 already
                        // on the row and a scan of 3 gives 5.
                        detail.Qty += barcode.ScanQty;
                    }
                    else
                    {
                        // The new row takes its variant straight from the barcode. Its handler is
                        // attached only after those fields are set, so only later changes reach
                        // detail_Changed.
                        detail = NewDetail();
                        detail.GoodsNoOfG = barcode.GoodsNoOfG;
                        detail.Color = barcode.Color;
                        detail.SizeValue = barcode.SizeValue;
                        detail.Property1 = barcode.Property1;
                        detail.Property2 = barcode.Property2;
                        detail.Property3 = barcode.Property3;
                        detail.Changed += detail_Changed;
                    }

                    break;
            }

            // New rows are added to the list before GoodsId and Qty are set. Qty then becomes the
            // scanned quantity, not an increment.
            if (!exist)
            {
                // Adding the row to the list is what puts it into the grids, because DetailSource
                // is bound to this same list.
                vo.ApplyDeliverGoodsDetailList.Add(detail);

                detail.GoodsNameOfG = barcode.GoodsNameOfG;
                detail.GoodsId = barcode.GoodsId;
                detail.Qty = (double)barcode.ScanQty;
            }     
        }

        /// <summary>
        /// Builds a new detail tied to the current bill, with its own key. Callers must add it to
        /// the list and attach the change handler themselves.
        /// </summary>
        private ApplyDeliverGoodsDetail NewDetail()
        {
            ApplyDeliverGoodsDetail detail = new ApplyDeliverGoodsDetail();
            detail.BillId = vo.ApplyDeliverGoods.BillId;
            detail.DetailId = Sequence.NewKey();

            return detail;
        }

        /// <summary>
        /// A row matches only when goods id, colour, size and all three properties are equal. It
        /// throws if any of those fields on an existing row is null.
        /// </summary>
        private bool IsExist(Barcode barcode, out ApplyDeliverGoodsDetail detail)
        {
            // The first matching row wins. An empty list, or no match, gives false and a null
            // detail.
            foreach (ApplyDeliverGoodsDetail d in vo.ApplyDeliverGoodsDetailList)
            {
                if (d.GoodsId.Equals(barcode.GoodsId) &&
                    d.Color.Equals(barcode.Color) &&
                    d.SizeValue.Equals(barcode.SizeValue) &&
                    d.Property1.Equals(barcode.Property1) &&
                    d.Property2.Equals(barcode.Property2) &&
                    d.Property3.Equals(barcode.Property3))
                {
                    detail = (d);
                    return true;
                }
            }
            detail = null;
            return false;
        }

        /// <summary>
        /// 商品参考信息
        /// </summary>
        private void RefGoodsInfo()
        {

        }

        /// <summary>
        /// 商品资料
        /// </summary>
        [MethodProperty(MethodName = "商品资料",
            ParentItemName = "相关",
            Sequence = 10.2)]
        private void GoodsInfo()
        {
            // With no current row the helper opens with a null goods id. The helper is given this
            // form as its IGoodsRefInfoUser.
            ApplyDeliverGoodsDetail detail = DetailSource.Current as ApplyDeliverGoodsDetail;
            string goodsId = detail == null ? null : detail.GoodsId;
            // The helper is not stored in a field. Goods changes reach it through the events this
            // form raises.
            GoodsRefInfoHelper helper = new GoodsRefInfoHelper(
                this, GoodsRefInfoType.GoodsInfo, goodsId);
        }

        /// <summary>
        /// 商品销售情况
        /// </summary>
        [MethodProperty(MethodName = "商品销售情况",
            ParentItemName = "相关",
            Sequence = 10.4)]
        private void GoodsSaleInfo()
        {
            // Same pattern as GoodsInfo, with the sales-information view.
            ApplyDeliverGoodsDetail detail = DetailSource.Current as ApplyDeliverGoodsDetail;
            string goodsId = detail == null ? null : detail.GoodsId;
            GoodsRefInfoHelper helper = new GoodsRefInfoHelper(
                this, GoodsRefInfoType.GoodsSaleInfo, goodsId);
        }

        /// <summary>
        /// 商品零售价格信息
        /// </summary>
        [MethodProperty(MethodName = "商品零售价格信息",
            ParentItemName = "相关",
            Sequence = 10.5)]
        private void GoodsRetailPriceInfo()
        {
            // Same pattern again, with the retail price view.
            ApplyDeliverGoodsDetail detail = DetailSource.Current as ApplyDeliverGoodsDetail;
            string goodsId = detail == null ? null : detail.GoodsId;
            GoodsRefInfoHelper helper = new GoodsRefInfoHelper(
                this, GoodsRefInfoType.GoodsRetailPriceInfo, goodsId );
        }

        /// <summary>
        /// 导入明细
        /// </summary>
        [MethodProperty(MethodName = "导入商品明细",
            Sequence = 6.0,
            Image = "Export")]
        private void ImportExcel()
        {

            // Import needs a warehouse, because stock is looked up for it.
            if (string.IsNullOrEmpty(vo.ApplyDeliverGoods.WarehouseId))
            {
                // Returns before anything changes, so the existing rows are kept.
                CommonTools.ShowMsg("请先选择申请调货仓库！");
                return;
            }

            // Existing rows are cleared only if the user agrees. Otherwise imported rows are
            // appended and may duplicate goods, which the duplicate check at save time will
            // reject.
            if (this.vo.ApplyDeliverGoodsDetailList.Count != 0)
            {
                if (CommonTools.Confirm("有明细数据存在,如果导入数据可能会造成重复商品出现，是否清空？"))
                    this.vo.ApplyDeliverGoodsDetailList.Clear();
            }

            ApplyDeliverGoodsDetailList gartedorApplyDeliverGoodsDetails = null;
            // The import dialog gets the BillId and returns false on cancel. If the user chose to
            // clear the list first, it stays empty after a cancel.
            if (!GoodsDetailListImportForm.ShowApplyDeliverGoods(this, vo.ApplyDeliverGoods.BillId, out gartedorApplyDeliverGoodsDetails))
            {
                return;
            }

            // The using block disposes the wait box even if a row throws. The explicit Close only
            // hides it earlier on normal completion.
            using (DevExpress.Utils.WaitDialogForm form = new DevExpress.Utils.WaitDialogForm())
            {
                form.Caption = "正在导入商品明细，请稍后";
                foreach (ApplyDeliverGoodsDetail detail in gartedorApplyDeliverGoodsDetails)
                {
                    // The change handler is detached while stock, ids and BillId are filled in, so
                    // these assignments do not trigger goods lookups. It is re-attached once the
                    // row is in the list.
                    detail.Changed -= new ApplyDeliverGoodsDetail.ChangedHandler(detail_Changed);
                    Stock stock;
                    // When no stock record is found, StockQty keeps whatever value the imported
                    // row already had.
                    if (StockManager.GetStockByIdColorSize(detail.GoodsNoOfG, vo.ApplyDeliverGoods.WarehouseId, out stock, detail.Color, detail.SizeValue, detail.Property1, detail.Property2, detail.Property3))
                    {
                        detail.StockQty = stock.Qty;
                    }

                    // DetailId and BillId are overwritten, so ids that came with the imported rows
                    // are replaced by new local ones for this bill.
                    detail.DetailId = Sequence.NewKey().ToString();
                    detail.BillId = vo.ApplyDeliverGoods.BillId;
                  
                    vo.ApplyDeliverGoodsDetailList.Add(detail);
                    //添加完毕后要特殊处理，重新注册事件
                    detail.Changed += new ApplyDeliverGoodsDetail.ChangedHandler(detail_Changed);
                }
                form.Close();
            }

            // Re-totals once after the whole import rather than per row.
            Summary();
        }

        /// <summary>
        /// Exports the grid on the selected tab to an XLS file titled with the form's Text.
        /// </summary>
        [MethodProperty(MethodName = "导出XLS",
          Image = "Export",
          ParentItemName = "常用",
          Sequence = 997)]
        protected virtual void Export()
        {
            // Exports the grid on the selected tab: index 0 is the list view, any other tab the
            // size grid.
            DevExpress.XtraGrid.GridControl gridData = gcDetailList;
            // Index 0 is the list tab, because the designer adds xtraTabPage1 first.
            if (xtraTabControl1.SelectedTabPageIndex == 0)
            {
                gridData = gcDetailList;
            }
            else
            {
                gridData = gridControlSize;
            }

            if (gridData == null) return;

            // 得到当前显示的分组级别
            GridView currentView = gridData.DefaultView as GridView;
            // An ungrouped view is exported row by row. A grouped view uses the grid's own export
            // so the group structure is kept.
            if (currentView != null && currentView.GroupCount < 1)
            {
                // 直接导出显示的数据
                ExportToExcelUtil.ExportToExcelOleDB(Text, currentView);
            }
            else
            {
                // 用Gridview 控件本身设计的导出带分组的数据
                ControlUtil.ExportGrid(Text, gridData, ControlUtil.ExportDocumentType.XLS);
            }
        }

        /// <summary>
        /// Exports the grid on the selected tab to CSV.
        /// </summary>
        [MethodProperty(MethodName = "导出CSV",
            Image = "Export",
            ParentItemName = "常用",
            Sequence = 998)]
        protected virtual void ExportCSV()
        {
            // Unlike the XLS export, CSV always uses the grid's own export, whether or not the
            // view is grouped.
            DevExpress.XtraGrid.GridControl gridData = gcDetailList; 
            if (xtraTabControl1.SelectedTabPageIndex == 0)
            {
                gridData = gcDetailList;
            }
            else
            {
                gridData = gridControlSize;
            }

            if (gridData == null) return;

            ControlUtil.ExportGrid(Text, gridData, ControlUtil.ExportDocumentType.CSV);
        }

        #endregion

        #region 工具

        /// <summary>
        /// The header quantity is the plain sum of detail quantities. For example, rows of 2, 5 and
        /// 1 give 8. An empty list gives 0. A new detail not yet in the list (a size cell typed
        /// into a new line) is counted as well.
        /// </summary>
        private void Summary(ApplyDeliverGoodsDetail newDetail = null)
        {
            // Starts from newDetail's quantity only when one is passed. The size-grid handler
            // passes null for cells that already exist, so those are not counted twice.
            double total = newDetail == null ? 0 : newDetail.Qty;

            foreach (ApplyDeliverGoodsDetail detail in vo.ApplyDeliverGoodsDetailList)
            {
                total += detail.Qty;
            }

            this.vo.ApplyDeliverGoods.Qty = total;

            // After the total is written, the header-bound controls, such as the footer quantity
            // box, are refreshed to show it.
            this.ResetCurrentItem(MasterSource);
        }

        /// <summary>
        /// 设置商品ID
        /// </summary>
        private void SetGoods(ApplyDeliverGoodsDetail detail, string goodsNo)
        {
            // Turns a typed goods number into id, number and name on the detail. detail_Changed
            // relies on GoodsId being left empty whenever the number cannot be used.
            Goods goods = null;
            try
            {
                // A lookup error clears the row the same way an unknown number does, after the
                // error has been shown.
                goods = GoodsVO.GetGoodsByNo(goodsNo);
            }
            catch (Exception ex)
            {
                CommonTools.ShowError(ex);
                detail.GoodsId = "";
                detail.GoodsNoOfG = "";
                detail.GoodsNameOfG = "";
                return;
            }

            if (goods != null)
            {
                // Only type flag "0" is accepted. For example, flag "1" or "2" shows the warning
                // below and clears the row.
                if (goods.GsTypeFlag.Equals("0"))   //0:普通商品;1:组装商品;2:打包商品;
                {
                    detail.GoodsId = goods.GoodsId;
                    detail.GoodsNoOfG = goods.GoodsNo;
                    detail.GoodsNameOfG = goods.GoodsName;
                }
                else//不是普通商品需要提示
                {
                    CommonTools.ShowWarning("商品编号为：[{0}]的商品的组装类型为：[{1}]，只能在零售销售中处理。",
                      goods.GoodsNo, goods.GsTypeNameOfGgt);
                    detail.GoodsId = "";
                    detail.GoodsNoOfG = "";
                    detail.GoodsNameOfG = "";
                }
            }
            else
            {
                detail.GoodsId = "";//商品编号
                detail.GoodsNoOfG = "";//商品编号
                detail.GoodsNameOfG = "";//商品名称
            }
        }

        /// <summary>
        /// Header checks run first, then row checks. The first failure shows a warning and stops
        /// the save.
        /// </summary>
        private bool ValidateInput()
        {
            // The header is checked first. For a bill with no rows this means the empty-list
            // message is shown and no row check runs.
            string msg;
            if (!ValidateMaster(out msg))
            {
                CommonTools.ShowWarning(msg);
                return false;
            }
            if (!ValidateDetail(out msg))
            {
                CommonTools.ShowWarning(msg);
                return false;
            }
            if (!string.IsNullOrEmpty(msg))
            {
                CommonTools.ShowMsg(msg);
                return false;
            }
            return true;
        }
        private bool ValidateMaster(out string msg)
        {
            // A bill with no detail rows is rejected here, before the header's own checks.
            if (vo.ApplyDeliverGoodsDetailList.Count == 0)
            {
                msg = "请输入需要申请调货的商品！";
                return false;
            }
            // On failure the header's own Verify writes msg. On success msg is set to null below.
            if (!vo.ApplyDeliverGoods.Verify(out msg))
                return false;
            msg = null;
            return true;
        }
        private bool ValidateDetail(out string msg)
        {
            // Walks the rows in the grid's displayed order, so the row number in the message (i +
            // 1) and the focus move match what the user sees.
            for (int i = 0; i < gvDetailList.RowCount; i++)
            {
                ApplyDeliverGoodsDetail detail = gvDetailList.GetRow(i) as ApplyDeliverGoodsDetail;

                #region 验证商品
                if (string.IsNullOrEmpty(detail.GoodsId))
                {
                    msg = string.Format("请输入选择商品编号，第{0}行的商品没有输入！", i + 1);
                    gvDetailList.FocusedRowHandle = i;
                    gvDetailList.FocusedColumn = gvDetailList.Columns["GoodsId"];
                    return false;
                }
	            #endregion
                #region 特殊验证1
                // A quantity of exactly zero is rejected. Other values are left to detail.Verify.
                if (detail.Qty == 0)
                {
                    msg = string.Format("请输入需要调货的数量，第{0}行的商品没有输入数量！", i + 1);
                    gvDetailList.FocusedRowHandle = i;
                    gvDetailList.FocusedColumn = gvDetailList.Columns["Qty"];
                    return false;
                }
                #endregion
                #region 逐条验证
                // detail.Verify writes its own message into msg. Only the row is focused, since
                // the failing column is not known here.
                if (!detail.Verify(out msg))
                {
                    gvDetailList.FocusedRowHandle = i;
                    return false;
                }
                #endregion
            }

            #region 特殊验证2
            // Two rows with the same goods id, colour, size and three properties are rejected. The
            // message lists only the dimensions switched on in the business settings.
            if (vo.ApplyDeliverGoodsDetailList.IsGoodsIdProperty1Property2Property3SizeValueColorDuplicate())
            {
                // Built only when the list reports a duplicate. For example, with colour and size
                // switched on and no properties, the text reads 同一单不能有：商品编号,颜色,尺码 都相同的商品。
                StringBuilder sb = new StringBuilder("同一单不能有：商品编号");
                if (Global.BizParamConfig.UseColor)
                {
                    sb.Append(",颜色");
                }
                if (Global.BizParamConfig.UseSizeValue)
                {
                    sb.Append(",尺码");
                }
                if (Global.BizParamConfig.UseProperty1)
                {
                    sb.Append("," + Global.BizParamConfig.Property1Name);
                }
                if (Global.BizParamConfig.UseProperty2)
                {
                    sb.Append("," + Global.BizParamConfig.Property2Name);
                }
                if (Global.BizParamConfig.UseProperty3)
                {
                    sb.Append("," + Global.BizParamConfig.Property3Name);
                }
                sb.Append(" 都相同的商品。");
                msg = sb.ToString();
                return false;
            }
            #endregion

            // A null msg tells ValidateInput that the rows passed.
            msg = null;
            return true;
        }

        /// <summary>
        /// Gives a row created in the list grid its BillId and a new DetailId, tells listeners
        /// about it, then attaches the change handler once.
        /// </summary>
        private void gridView1_InitNewRow(object sender, InitNewRowEventArgs e)
        {
            // Runs when the grid creates a row in its new-item row. The row already exists in the
            // bound list, so GetRow returns it.
            ApplyDeliverGoodsDetail detail = gvDetailList.GetRow(e.RowHandle) as ApplyDeliverGoodsDetail;
            detail.BillId = vo.ApplyDeliverGoods.BillId;
            detail.DetailId = Sequence.NewKey();

            // Called with null arguments to reuse its guarded event raise, so listeners learn
            // about the new row at once.
            DetailSource_PositionChanged(null, null);
            //添加完毕后要特殊处理，重新注册事件
            detail.Changed -= new ApplyDeliverGoodsDetail.ChangedHandler(detail_Changed);
            detail.Changed += new ApplyDeliverGoodsDetail.ChangedHandler(detail_Changed);
        }

        #region 特效处理
        private void btDelRow_ButtonClick(object sender,
            DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Deletion goes through the size-cross component so the list and size views stay in
            // step. The total is then recomputed.
            gridCrossComponent1.SizeCross.DeleteRowInDetail();

            // Re-totals after the component has removed the row from the list.
            Summary();
        }

        #endregion

        #region 辅助方法

        /// <summary>
        /// Replaces the whole bill with the server's copy, rebinds it, and marks it unmodified.
        /// </summary>
        private void RefreshView(ApplyDeliverGoodsVO newVO)
        {
            // vo must be replaced before BindUI, which reads vo for both binding sources, the
            // change handlers and the size grid.
            vo = newVO;

            BindUI();

            SetViewState();

            // The flags are cleared after binding, as in Show's editable path, so the refreshed
            // bill starts out unmodified.
            vo.ApplyDeliverGoods.IsModified = false;
            vo.ApplyDeliverGoodsDetailList.IsModified = false;
        }

        /// <summary>
        /// Replaces only the header after a state change. The details stay as they were.
        /// </summary>
        private void RefreshView(ApplyDeliverGoods purInquiry)//更改状态
        {
            // Used after a state change. The reply header replaces vo's header object, and the
            // details remain as before.
            vo.ApplyDeliverGoods = purInquiry;

            BindUI();

            SetViewState();

            vo.ApplyDeliverGoods.IsModified = false;
            vo.ApplyDeliverGoodsDetailList.IsModified = false;
        }

        /// <summary>
        /// The order matters. Focus leaves the editor first so its value reaches the row, and then
        /// both binding sources end their current edit.
        /// </summary>
        private void AcceptChanges()
        {
            RemoveFocus();

            MasterSource.EndEdit();
            DetailSource.EndEdit();
        }

        /// <summary>
        /// Moving focus to the title label forces the active grid or editor to post its pending
        /// value.
        /// </summary>
        private void RemoveFocus()
        {
            // The title label only serves as a focus target outside the grids.
            lblTitle.Focus();
        }
        #endregion
        #endregion
        #region 尺码横排相关
        /// <summary>
        /// Sets up the size-grid (尺码横排) component over the detail list. Property columns appear
        /// only when switched on in the business settings.
        /// </summary>
        private void AfterInitVO()
        {
            // The size grid's property columns follow the IsUseProperty settings, where 1 means
            // on.
            colProperty11.Visible = Global.BizParamConfig.IsUseProperty1 == 1;
            colProperty12.Visible = Global.BizParamConfig.IsUseProperty2 == 1;
            colProperty13.Visible = Global.BizParamConfig.IsUseProperty3 == 1;

            // Each BindUI builds a new SizeCross, replacing the designer's instance and any
            // earlier one, so its handlers are attached fresh each time and are not stacked.
            SizeCross sizeCross = new SizeCross();
            sizeCross.IsValid = false;
            sizeCross.CrossDetailInit += (e) =>
            {
                ApplyDeliverGoodsDetail detail = (ApplyDeliverGoodsDetail)e.ViewInstance;

                //验证时没有值
                Barcode barcode = null;
                // A size-grid row whose goods number resolves to a barcode becomes a full detail:
                // new ids, bill id and goods data. IsHandled stops it being filled twice.
                if (!e.IsHandled &&
                    !string.IsNullOrEmpty(detail.GoodsNoOfGoods) &&
                    GARTEDOR.SelectData.GetGoodsBarcode.GetSimpleBarcode(detail.GoodsNoOfGoods, out barcode))
                {
                    detail.DetailId = Sequence.NewKey();
                    detail.BillId = vo.ApplyDeliverGoods.BillId;
                    detail.GoodsNoOfGoods = barcode.GoodsNoOfG;
                    detail.GoodsNameOfG = barcode.GoodsNameOfG;
                    detail.GoodsId = barcode.GoodsId;
                    detail.Color = barcode.Color;
                    detail.Property1 = barcode.Property1;
                    detail.Property2 = barcode.Property2;
                    detail.Property3 = barcode.Property3;
                    detail.SizeValueGroupIdOfG = barcode.SizeValueGroupIdOfG;
                    detail.HangPriceOfG = barcode.HangPriceOfG;
                    detail.ColorGroupIdOfG = barcode.ColorGroupIdOfG;
                    e.IsHandled = true;
                }
            };
            sizeCross.CrossDetailValidating += (e) =>
            {
            };
            sizeCross.StandDetailChanging += (e) =>
            {
                // Quantity is synchronised only when the triggering property name contains "qty",
                // ignoring case, and the row has a goods number (a quantity typed first has no
                // size-grid row to go to).
                e.IsSyncQty = e.TrigProperty.IndexOf("qty", StringComparison.CurrentCultureIgnoreCase) != -1
                    && !string.IsNullOrEmpty(e.CorrespondDetail.GoodsNoOfGoods);
                // NewValue is taken from the list row's Qty whether or not syncing is turned on.
                e.NewValue = e.CorrespondDetail.Qty;
            };

            sizeCross.CrossDetailChanging += (e) =>
            {
                ApplyDeliverGoodsDetail detail = null;
                ICrossEntity crossEntity;
                // A new cell creates a detail with a fresh key. An existing one is updated in
                // place. Either way Amount = Price × Qty, for example 50 × 3 = 150. The new detail
                // is added to the list only after this event, so the header counts it itself.
                if (e.IsNewInstance)
                {
                    // The component hands in the new list detail, and it is given its ids and
                    // quantity here before it joins the list.
                    detail = (ApplyDeliverGoodsDetail)(e.CorrespondDetail);
                    detail.DetailId = Sequence.NewKey();
                    detail.BillId = vo.ApplyDeliverGoods.BillId;
                    detail.Qty = e.NewValue;
                    detail.Price = e.CorrespondDetail.Price;

                    detail.Amount = detail.Price * detail.Qty;
                }
                else
                {
                    crossEntity = (ICrossEntity)(e.CorrespondDetail);
                    crossEntity.Qty = e.NewValue;
                    crossEntity.Amount = crossEntity.Price * crossEntity.Qty;
                }
                Summary(detail);
                //注意：在字段映射时，需要映射 SummaryProperty
                ApplyDeliverGoodsDetail viewDetail = (ApplyDeliverGoodsDetail)e.ViewInstance;
                // The size-grid row amount is its subtotal times price. For example, a subtotal of
                // 6 at 50 gives 300.
                viewDetail.Amount = viewDetail.SubTotal * viewDetail.Price;

            };
            sizeCross.RemoveStandard += (e) =>
            {
                // A removed detail (a cleared size cell or a deleted line) takes its quantity off
                // the header and its amount off the size-grid rows.
                Summary();
                // Every size-grid row is recalculated, not only the one that lost a cell.
                foreach (ApplyDeliverGoodsDetail viewDetail in sizeCross.DataSourceForSizeCross)
                {
                    viewDetail.Amount = viewDetail.SubTotal * viewDetail.Price;
                }
            };

            // The list side of the size cross is vo's own detail list, so edits in the size grid
            // land directly in the bill being saved.
            gridCrossComponent1.SizeCross = sizeCross;
            gridCrossComponent1.SizeCross.DataSourceForStand = vo.ApplyDeliverGoodsDetailList;
            gridCrossComponent1.SizeCross.DataSourceType = typeof(ApplyDeliverGoodsDetail);
            // Init runs only after the size cross, its list and its row type are set, so it builds
            // from the current bill.
            gridCrossComponent1.Init();
            // In view mode the size grid is filled at once, sorted, and given no new-item row.
            if (this.Action == ActionType.View)
            {
                gridCrossComponent1.SizeCross.Refresh();

                ((ApplyDeliverGoodsDetailList)gridCrossComponent1.SizeCross.DataSourceForSizeCross).Sort((left, right) =>
                {
                    // Sorting happens only in view mode, after Refresh has filled the size-grid
                    // list.
                    return CrossSortHelper.ReallySort(left, right);
                });

                // With the new-item row removed, no rows can be typed into the size grid while
                // viewing.
                this.gridViewSize.OptionsView.NewItemRowPosition = NewItemRowPosition.None;
            }
        }
        #endregion

        #region 特效删行
        /// <summary>
        /// 删行
        /// </summary>
        [MethodProperty(MethodName = "删行",
            Image = "Del")]
        private void DeleteDetail()
        {
             // Deletes the focused size-grid row through the component, then re-totals.
             gridCrossComponent1.SizeCross.DeleteRowInView();

            Summary();
        }
        #endregion

        /// <summary>
        /// Handles a warehouse picked in the header box. Stock quantities on rows already entered
        /// are not looked up again; only later goods-number changes and imports use the new
        /// warehouse.
        /// </summary>
        private void txtOutWarehouseNo_WarehouseChanged(WarehouseButtonEdit sender)
        {
            Warehouse warehouse = sender.Warehouse;
            // Clearing the warehouse box leaves the bill's warehouse unchanged. Only a picked
            // warehouse replaces it.
            if (warehouse != null)
            {
                vo.ApplyDeliverGoods.WarehouseId = warehouse.WarehouseId;
                vo.ApplyDeliverGoods.WarehouseNameOfW = warehouse.WarehouseName;
                vo.ApplyDeliverGoods.WarehouseNoOfW = warehouse.WarehouseNo;
            }
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// Designer container for components; Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer components first and then hands off to the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. Header fields bind to MasterSource, the list grid binds to
        /// DetailSource, and gridCrossComponent1 links the list grid to the size grid. It also
        /// wires InitNewRow, the goods, delete and barcode cell buttons, and WarehouseChanged.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ApplyDeliverGoodsEditForm));
            GARTEDOR.BaseDocumentUI.SizeCross.SizeCross sizeCross1 = new GARTEDOR.BaseDocumentUI.SizeCross.SizeCross();
            this.gcDetailList = new DevExpress.XtraGrid.GridControl();
            this.gvDetailList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colGoodsNameOfGoods = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoodsNoOfGoods = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rpbtGoodsNo = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btDelRow = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colColor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEdit1 = new GARTEDOR.SelectData.ColorLookUpEdit();
            this.colSizeValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBarcode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btBarcode = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colStockQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDeliverQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProperty1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProperty2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProperty3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHangPriceOfG = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHangPriceAmt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.remarkEdit1 = new GARTEDOR.BaseUI.CommonRemark.RemarkEdit();
            this.dateEditEx2 = new GARTEDOR.UtilityControls.DateEditEx();
            this.txtBillStateFlag = new GARTEDOR.UtilityControls.TextEditEx();
            this.labelEx7 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx13 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx11 = new GARTEDOR.UtilityControls.LabelEx();
            this.txtBillNo = new GARTEDOR.UtilityControls.TextEditEx();
            this.labelEx1 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx15 = new GARTEDOR.UtilityControls.LabelEx();
            this.txtQty = new GARTEDOR.UtilityControls.TextEditEx();
            this.labelEx6 = new GARTEDOR.UtilityControls.LabelEx();
            this.textEditEx1 = new GARTEDOR.UtilityControls.TextEditEx();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPageSize = new DevExpress.XtraTab.XtraTabPage();
            this.gridControlSize = new DevExpress.XtraGrid.GridControl();
            this.gridViewSize = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colGoodsNoOfG = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoodsNameOfG = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProperty11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProperty12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProperty13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colColor1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEdit2 = new GARTEDOR.SelectData.ColorLookUpEdit();
            this.colProperty_1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProperty_2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProperty_3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProperty_4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProperty_5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProperty_6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProperty_7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProperty_8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProperty_9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProperty_10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProperty_11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProperty_12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProperty_13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProperty_14 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProperty_15 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProperty_16 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProperty_17 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProperty_18 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProperty_19 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProperty_20 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSubTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrice1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmount1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRemark1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rbtnGoodNo = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.sizeCrossGridToolbarPanel1 = new GARTEDOR.SelectData.SizeCrossGridToolbarPanel();
            this.gridCrossComponent1 = new GARTEDOR.BaseDocumentUI.SizeCross.GridCrossComponent();
            this.txtOutWarehouseNo = new GARTEDOR.SelectData.WarehouseButtonEdit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlHeader)).BeginInit();
            this.pnlHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBody)).BeginInit();
            this.pnlBody.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MasterSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DetailSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlFooter)).BeginInit();
            this.pnlFooter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lblTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcDetailList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDetailList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpbtGoodsNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btDelRow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btBarcode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditEx2.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditEx2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillStateFlag.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQty.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEx1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            this.xtraTabPageSize.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbtnGoodNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOutWarehouseNo.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlHeader
            // 
            this.pnlHeader.Controls.Add(this.txtOutWarehouseNo);
            this.pnlHeader.Controls.Add(this.textEditEx1);
            this.pnlHeader.Controls.Add(this.labelEx6);
            this.pnlHeader.Controls.Add(this.remarkEdit1);
            this.pnlHeader.Controls.Add(this.dateEditEx2);
            this.pnlHeader.Controls.Add(this.txtBillStateFlag);
            this.pnlHeader.Controls.Add(this.labelEx7);
            this.pnlHeader.Controls.Add(this.labelEx13);
            this.pnlHeader.Controls.Add(this.labelEx11);
            this.pnlHeader.Controls.Add(this.txtBillNo);
            this.pnlHeader.Controls.Add(this.labelEx1);
            this.pnlHeader.Location = new System.Drawing.Point(0, 90);
            this.pnlHeader.Size = new System.Drawing.Size(924, 154);
            // 
            // pnlBody
            // 
            this.pnlBody.Controls.Add(this.xtraTabControl1);
            this.pnlBody.Location = new System.Drawing.Point(0, 244);
            this.pnlBody.Size = new System.Drawing.Size(924, 371);
            // 
            // GridStyleController
            // 
            this.GridStyleController.Grid = this.gcDetailList;
            // 
            // MasterSource
            // 
            this.MasterSource.DataSource = typeof(GARTEDOR.MOD.ApplyDeliverGoods);
            // 
            // DetailSource
            // 
            this.DetailSource.DataSource = typeof(GARTEDOR.MOD.ApplyDeliverGoodsDetailList);
            // 
            // pnlFooter
            // 
            this.pnlFooter.Controls.Add(this.txtQty);
            this.pnlFooter.Controls.Add(this.labelEx15);
            this.pnlFooter.Location = new System.Drawing.Point(0, 615);
            this.pnlFooter.Size = new System.Drawing.Size(924, 45);
            // 
            // lblTitle
            // 
            this.lblTitle.Caption = "申请调货单";
            this.lblTitle.Location = new System.Drawing.Point(0, 39);
            this.lblTitle.Size = new System.Drawing.Size(924, 51);
            // 
            // ImageList16
            // 
            this.ImageList16.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ImageList16.ImageStream")));
            this.ImageList16.Images.SetKeyName(0, "(07,42).png");
            this.ImageList16.Images.SetKeyName(1, "(08,33).png");
            this.ImageList16.Images.SetKeyName(2, "(10,35).png");
            this.ImageList16.Images.SetKeyName(3, "(11,18).png");
            this.ImageList16.Images.SetKeyName(4, "(13,03).png");
            this.ImageList16.Images.SetKeyName(5, "(14,37).png");
            this.ImageList16.Images.SetKeyName(6, "(14,45).png");
            this.ImageList16.Images.SetKeyName(7, "(16,43).png");
            this.ImageList16.Images.SetKeyName(8, "(21,47).png");
            this.ImageList16.Images.SetKeyName(9, "(25,28).png");
            this.ImageList16.Images.SetKeyName(10, "(32,02).png");
            this.ImageList16.Images.SetKeyName(11, "(32,13).png");
            this.ImageList16.Images.SetKeyName(12, "(38,05).png");
            this.ImageList16.Images.SetKeyName(13, "(42,46).png");
            this.ImageList16.Images.SetKeyName(14, "(47,06).png");
            this.ImageList16.Images.SetKeyName(15, "mail.png");
            this.ImageList16.Images.SetKeyName(16, "Name.png");
            // 
            // gcDetailList
            // 
            this.gcDetailList.DataSource = this.DetailSource;
            this.gcDetailList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcDetailList.EmbeddedNavigator.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.gcDetailList.EmbeddedNavigator.TextStringFormat = "第{0}行，共{1}行";
            this.gcDetailList.Location = new System.Drawing.Point(0, 0);
            this.gcDetailList.MainView = this.gvDetailList;
            this.gcDetailList.Name = "gcDetailList";
            this.gcDetailList.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.rpbtGoodsNo,
            this.btDelRow,
            this.btBarcode,
            this.repositoryItemLookUpEdit1});
            this.gcDetailList.Size = new System.Drawing.Size(918, 344);
            this.gcDetailList.TabIndex = 2;
            this.gcDetailList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvDetailList});
            // 
            // gvDetailList
            // 
            this.gvDetailList.Appearance.ColumnFilterButton.BackColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.gvDetailList.Appearance.ColumnFilterButton.BorderColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.gvDetailList.Appearance.ColumnFilterButton.ForeColor = System.Drawing.Color.Black;
            this.gvDetailList.Appearance.ColumnFilterButton.Options.UseBackColor = true;
            this.gvDetailList.Appearance.ColumnFilterButton.Options.UseBorderColor = true;
            this.gvDetailList.Appearance.ColumnFilterButton.Options.UseForeColor = true;
            this.gvDetailList.Appearance.ColumnFilterButtonActive.BackColor = System.Drawing.Color.FromArgb(221, 231, 234);
            this.gvDetailList.Appearance.ColumnFilterButtonActive.BorderColor = System.Drawing.Color.FromArgb(221, 231, 234);
            this.gvDetailList.Appearance.ColumnFilterButtonActive.ForeColor = System.Drawing.Color.Black;
            this.gvDetailList.Appearance.ColumnFilterButtonActive.Options.UseBackColor = true;
            this.gvDetailList.Appearance.ColumnFilterButtonActive.Options.UseBorderColor = true;
            this.gvDetailList.Appearance.ColumnFilterButtonActive.Options.UseForeColor = true;
            this.gvDetailList.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.gvDetailList.Appearance.Empty.BackColor2 = System.Drawing.Color.White;
            this.gvDetailList.Appearance.Empty.Options.UseBackColor = true;
            this.gvDetailList.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(221, 231, 234);
            this.gvDetailList.Appearance.EvenRow.BorderColor = System.Drawing.Color.FromArgb(221, 231, 234);
            this.gvDetailList.Appearance.EvenRow.ForeColor = System.Drawing.Color.Black;
            this.gvDetailList.Appearance.EvenRow.Options.UseBackColor = true;
            this.gvDetailList.Appearance.EvenRow.Options.UseBorderColor = true;
            this.gvDetailList.Appearance.EvenRow.Options.UseForeColor = true;
            this.gvDetailList.Appearance.FilterCloseButton.BackColor = System.Drawing.Color.FromArgb(216, 209, 179);
            this.gvDetailList.Appearance.FilterCloseButton.BorderColor = System.Drawing.Color.FromArgb(216, 209, 179);
            this.gvDetailList.Appearance.FilterCloseButton.ForeColor = System.Drawing.Color.Black;
            this.gvDetailList.Appearance.FilterCloseButton.Options.UseBackColor = true;
            this.gvDetailList.Appearance.FilterCloseButton.Options.UseBorderColor = true;
            this.gvDetailList.Appearance.FilterCloseButton.Options.UseForeColor = true;
            this.gvDetailList.Appearance.FilterPanel.BackColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.gvDetailList.Appearance.FilterPanel.BackColor2 = System.Drawing.Color.White;
            this.gvDetailList.Appearance.FilterPanel.ForeColor = System.Drawing.Color.Black;
            this.gvDetailList.Appearance.FilterPanel.Options.UseBackColor = true;
            this.gvDetailList.Appearance.FilterPanel.Options.UseForeColor = true;
            this.gvDetailList.Appearance.FixedLine.BackColor = System.Drawing.Color.FromArgb(122, 114, 113);
            this.gvDetailList.Appearance.FixedLine.Options.UseBackColor = true;
            this.gvDetailList.Appearance.FocusedCell.BackColor = System.Drawing.Color.White;
            this.gvDetailList.Appearance.FocusedCell.ForeColor = System.Drawing.Color.Black;
            this.gvDetailList.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gvDetailList.Appearance.FocusedCell.Options.UseForeColor = true;
            this.gvDetailList.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(200, 192, 157);
            this.gvDetailList.Appearance.FocusedRow.BorderColor = System.Drawing.Color.FromArgb(226, 219, 188);
            this.gvDetailList.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Black;
            this.gvDetailList.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gvDetailList.Appearance.FocusedRow.Options.UseBorderColor = true;
            this.gvDetailList.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gvDetailList.Appearance.FooterPanel.BackColor = System.Drawing.Color.FromArgb(216, 209, 170);
            this.gvDetailList.Appearance.FooterPanel.BorderColor = System.Drawing.Color.FromArgb(216, 209, 170);
            this.gvDetailList.Appearance.FooterPanel.ForeColor = System.Drawing.Color.Black;
            this.gvDetailList.Appearance.FooterPanel.Options.UseBackColor = true;
            this.gvDetailList.Appearance.FooterPanel.Options.UseBorderColor = true;
            this.gvDetailList.Appearance.FooterPanel.Options.UseForeColor = true;
            this.gvDetailList.Appearance.GroupButton.BackColor = System.Drawing.Color.FromArgb(216, 209, 179);
            this.gvDetailList.Appearance.GroupButton.BorderColor = System.Drawing.Color.FromArgb(216, 209, 179);
            this.gvDetailList.Appearance.GroupButton.Options.UseBackColor = true;
            this.gvDetailList.Appearance.GroupButton.Options.UseBorderColor = true;
            this.gvDetailList.Appearance.GroupFooter.BackColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.gvDetailList.Appearance.GroupFooter.BorderColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.gvDetailList.Appearance.GroupFooter.ForeColor = System.Drawing.Color.Black;
            this.gvDetailList.Appearance.GroupFooter.Options.UseBackColor = true;
            this.gvDetailList.Appearance.GroupFooter.Options.UseBorderColor = true;
            this.gvDetailList.Appearance.GroupFooter.Options.UseForeColor = true;
            this.gvDetailList.Appearance.GroupPanel.BackColor = System.Drawing.Color.FromArgb(246, 242, 213);
            this.gvDetailList.Appearance.GroupPanel.BackColor2 = System.Drawing.Color.White;
            this.gvDetailList.Appearance.GroupPanel.ForeColor = System.Drawing.Color.Black;
            this.gvDetailList.Appearance.GroupPanel.Options.UseBackColor = true;
            this.gvDetailList.Appearance.GroupPanel.Options.UseForeColor = true;
            this.gvDetailList.Appearance.GroupRow.BackColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.gvDetailList.Appearance.GroupRow.BorderColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.gvDetailList.Appearance.GroupRow.ForeColor = System.Drawing.Color.Black;
            this.gvDetailList.Appearance.GroupRow.Options.UseBackColor = true;
            this.gvDetailList.Appearance.GroupRow.Options.UseBorderColor = true;
            this.gvDetailList.Appearance.GroupRow.Options.UseForeColor = true;
            this.gvDetailList.Appearance.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(216, 209, 170);
            this.gvDetailList.Appearance.HeaderPanel.BorderColor = System.Drawing.Color.FromArgb(216, 209, 170);
            this.gvDetailList.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Black;
            this.gvDetailList.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.gvDetailList.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.gvDetailList.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.gvDetailList.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.FromArgb(237, 230, 203);
            this.gvDetailList.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.FromArgb(237, 230, 203);
            this.gvDetailList.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.Black;
            this.gvDetailList.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gvDetailList.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.gvDetailList.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gvDetailList.Appearance.HorzLine.BackColor = System.Drawing.Color.FromArgb(216, 209, 170);
            this.gvDetailList.Appearance.HorzLine.Options.UseBackColor = true;
            this.gvDetailList.Appearance.OddRow.BackColor = System.Drawing.Color.FromArgb(242, 244, 236);
            this.gvDetailList.Appearance.OddRow.BorderColor = System.Drawing.Color.FromArgb(242, 244, 236);
            this.gvDetailList.Appearance.OddRow.ForeColor = System.Drawing.Color.Black;
            this.gvDetailList.Appearance.OddRow.Options.UseBackColor = true;
            this.gvDetailList.Appearance.OddRow.Options.UseBorderColor = true;
            this.gvDetailList.Appearance.OddRow.Options.UseForeColor = true;
            this.gvDetailList.Appearance.Preview.BackColor = System.Drawing.Color.FromArgb(251, 252, 247);
            this.gvDetailList.Appearance.Preview.Font = new System.Drawing.Font("Tahoma", 7.5F);
            this.gvDetailList.Appearance.Preview.ForeColor = System.Drawing.Color.FromArgb(148, 148, 148);
            this.gvDetailList.Appearance.Preview.Options.UseBackColor = true;
            this.gvDetailList.Appearance.Preview.Options.UseFont = true;
            this.gvDetailList.Appearance.Preview.Options.UseForeColor = true;
            this.gvDetailList.Appearance.Row.BackColor = System.Drawing.Color.FromArgb(242, 244, 236);
            this.gvDetailList.Appearance.Row.ForeColor = System.Drawing.Color.Black;
            this.gvDetailList.Appearance.Row.Options.UseBackColor = true;
            this.gvDetailList.Appearance.Row.Options.UseForeColor = true;
            this.gvDetailList.Appearance.RowSeparator.BackColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.gvDetailList.Appearance.RowSeparator.BackColor2 = System.Drawing.Color.White;
            this.gvDetailList.Appearance.RowSeparator.Options.UseBackColor = true;
            this.gvDetailList.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(221, 215, 188);
            this.gvDetailList.Appearance.SelectedRow.BorderColor = System.Drawing.Color.FromArgb(237, 230, 203);
            this.gvDetailList.Appearance.SelectedRow.ForeColor = System.Drawing.Color.Black;
            this.gvDetailList.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gvDetailList.Appearance.SelectedRow.Options.UseBorderColor = true;
            this.gvDetailList.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gvDetailList.Appearance.TopNewRow.BackColor = System.Drawing.Color.White;
            this.gvDetailList.Appearance.TopNewRow.Options.UseBackColor = true;
            this.gvDetailList.Appearance.VertLine.BackColor = System.Drawing.Color.FromArgb(216, 209, 170);
            this.gvDetailList.Appearance.VertLine.Options.UseBackColor = true;
            this.gvDetailList.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colGoodsNameOfGoods,
            this.colRemark,
            this.colGoodsNoOfGoods,
            this.colQty,
            this.colDel,
            this.colColor,
            this.colSizeValue,
            this.colBarcode,
            this.colStockQty,
            this.colDeliverQty,
            this.colProperty1,
            this.colProperty2,
            this.colProperty3,
            this.colHangPriceOfG,
            this.colHangPriceAmt});
            this.gvDetailList.GridControl = this.gcDetailList;
            this.gvDetailList.IndicatorWidth = 42;
            this.gvDetailList.Name = "gvDetailList";
            this.gvDetailList.NewItemRowText = "在这里增加新行，【向下键】确认录入内容";
            this.gvDetailList.OptionsNavigation.AutoFocusNewRow = true;
            this.gvDetailList.OptionsNavigation.EnterMoveNextColumn = true;
            this.gvDetailList.OptionsView.ColumnAutoWidth = false;
            this.gvDetailList.OptionsView.EnableAppearanceEvenRow = true;
            this.gvDetailList.OptionsView.EnableAppearanceOddRow = true;
            this.gvDetailList.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Top;
            this.gvDetailList.OptionsView.ShowFooter = true;
            this.gvDetailList.OptionsView.ShowGroupPanel = false;
            this.gvDetailList.InitNewRow += new DevExpress.XtraGrid.Views.Grid.InitNewRowEventHandler(this.gridView1_InitNewRow);
            // 
            // colGoodsNameOfGoods
            // 
            this.colGoodsNameOfGoods.Caption = "商品名称";
            this.colGoodsNameOfGoods.FieldName = "GoodsNameOfG";
            this.colGoodsNameOfGoods.Name = "colGoodsNameOfGoods";
            this.colGoodsNameOfGoods.OptionsColumn.AllowEdit = false;
            this.colGoodsNameOfGoods.OptionsColumn.AllowFocus = false;
            this.colGoodsNameOfGoods.Visible = true;
            this.colGoodsNameOfGoods.VisibleIndex = 2;
            this.colGoodsNameOfGoods.Width = 113;
            // 
            // colRemark
            // 
            this.colRemark.Caption = "备注";
            this.colRemark.FieldName = "Remark";
            this.colRemark.Name = "colRemark";
            this.colRemark.Visible = true;
            this.colRemark.VisibleIndex = 14;
            this.colRemark.Width = 155;
            // 
            // colGoodsNoOfGoods
            // 
            this.colGoodsNoOfGoods.Caption = "商品编号";
            this.colGoodsNoOfGoods.ColumnEdit = this.rpbtGoodsNo;
            this.colGoodsNoOfGoods.FieldName = "GoodsNoOfG";
            this.colGoodsNoOfGoods.Name = "colGoodsNoOfGoods";
            this.colGoodsNoOfGoods.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "GoodsNoOfGoods", "共{0}行记录")});
            this.colGoodsNoOfGoods.Visible = true;
            this.colGoodsNoOfGoods.VisibleIndex = 1;
            this.colGoodsNoOfGoods.Width = 87;
            // 
            // rpbtGoodsNo
            // 
            this.rpbtGoodsNo.AutoHeight = false;
            this.rpbtGoodsNo.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.rpbtGoodsNo.Name = "rpbtGoodsNo";
            this.rpbtGoodsNo.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.rpbtGoodsNo_ButtonClick);
            // 
            // colQty
            // 
            this.colQty.Caption = "申请数量";
            this.colQty.DisplayFormat.FormatString = "{0:n2}";
            this.colQty.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colQty.FieldName = "Qty";
            this.colQty.Name = "colQty";
            this.colQty.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Qty", "{0:n0}")});
            this.colQty.Visible = true;
            this.colQty.VisibleIndex = 9;
            this.colQty.Width = 73;
            // 
            // colDel
            // 
            this.colDel.Caption = "删行";
            this.colDel.ColumnEdit = this.btDelRow;
            this.colDel.Name = "colDel";
            this.colDel.Visible = true;
            this.colDel.VisibleIndex = 0;
            this.colDel.Width = 45;
            // 
            // btDelRow
            // 
            this.btDelRow.AutoHeight = false;
            this.btDelRow.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.btDelRow.Name = "btDelRow";
            this.btDelRow.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.btDelRow.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btDelRow_ButtonClick);
            // 
            // colColor
            // 
            this.colColor.Caption = "颜色";
            this.colColor.ColumnEdit = this.repositoryItemLookUpEdit1;
            this.colColor.FieldName = "Color";
            this.colColor.Name = "colColor";
            this.colColor.OptionsColumn.AllowEdit = false;
            this.colColor.Visible = true;
            this.colColor.VisibleIndex = 3;
            // 
            // repositoryItemLookUpEdit1
            // 
            this.repositoryItemLookUpEdit1.AutoHeight = false;
            this.repositoryItemLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit1.DisplayMember = "Color";
            this.repositoryItemLookUpEdit1.Name = "repositoryItemLookUpEdit1";
            this.repositoryItemLookUpEdit1.NullText = "";
            this.repositoryItemLookUpEdit1.ValueMember = "ColorId";
            // 
            // colSizeValue
            // 
            this.colSizeValue.Caption = "尺码";
            this.colSizeValue.FieldName = "SizeValue";
            this.colSizeValue.Name = "colSizeValue";
            this.colSizeValue.OptionsColumn.AllowEdit = false;
            this.colSizeValue.Visible = true;
            this.colSizeValue.VisibleIndex = 4;
            // 
            // colBarcode
            // 
            this.colBarcode.Caption = "条码";
            this.colBarcode.ColumnEdit = this.btBarcode;
            this.colBarcode.Name = "colBarcode";
            this.colBarcode.Visible = true;
            this.colBarcode.VisibleIndex = 8;
            this.colBarcode.Width = 57;
            // 
            // btBarcode
            // 
            this.btBarcode.AutoHeight = false;
            this.btBarcode.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.btBarcode.Name = "btBarcode";
            this.btBarcode.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.btBarcode.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btBarcode_ButtonClick);
            // 
            // colStockQty
            // 
            this.colStockQty.Caption = "库存数量";
            this.colStockQty.FieldName = "StockQty";
            this.colStockQty.Name = "colStockQty";
            this.colStockQty.OptionsColumn.AllowEdit = false;
            this.colStockQty.Visible = true;
            this.colStockQty.VisibleIndex = 13;
            this.colStockQty.Width = 82;
            // 
            // colDeliverQty
            // 
            this.colDeliverQty.Caption = "已调货数量";
            this.colDeliverQty.FieldName = "DeliverQty";
            this.colDeliverQty.Name = "colDeliverQty";
            this.colDeliverQty.OptionsColumn.AllowEdit = false;
            this.colDeliverQty.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "DeliverQty", "{0:n0}")});
            this.colDeliverQty.Visible = true;
            this.colDeliverQty.VisibleIndex = 12;
            this.colDeliverQty.Width = 98;
            // 
            // colProperty1
            // 
            this.colProperty1.Caption = "属性1";
            this.colProperty1.FieldName = "Property1";
            this.colProperty1.Name = "colProperty1";
            this.colProperty1.OptionsColumn.ReadOnly = true;
            this.colProperty1.Visible = true;
            this.colProperty1.VisibleIndex = 5;
            this.colProperty1.Width = 53;
            // 
            // colProperty2
            // 
            this.colProperty2.Caption = "属性2";
            this.colProperty2.FieldName = "Property2";
            this.colProperty2.Name = "colProperty2";
            this.colProperty2.OptionsColumn.ReadOnly = true;
            this.colProperty2.Visible = true;
            this.colProperty2.VisibleIndex = 6;
            this.colProperty2.Width = 53;
            // 
            // colProperty3
            // 
            this.colProperty3.Caption = "属性3";
            this.colProperty3.FieldName = "Property3";
            this.colProperty3.Name = "colProperty3";
            this.colProperty3.OptionsColumn.ReadOnly = true;
            this.colProperty3.Visible = true;
            this.colProperty3.VisibleIndex = 7;
            this.colProperty3.Width = 52;
            // 
            // colHangPriceOfG
            // 
            this.colHangPriceOfG.Caption = "吊牌价";
            this.colHangPriceOfG.DisplayFormat.FormatString = "{0:c}";
            this.colHangPriceOfG.FieldName = "HangPriceOfG";
            this.colHangPriceOfG.Name = "colHangPriceOfG";
            this.colHangPriceOfG.OptionsColumn.ReadOnly = true;
            this.colHangPriceOfG.Visible = true;
            this.colHangPriceOfG.VisibleIndex = 10;
            // 
            // colHangPriceAmt
            // 
            this.colHangPriceAmt.Caption = "吊牌金额";
            this.colHangPriceAmt.DisplayFormat.FormatString = "{0:c}";
            this.colHangPriceAmt.FieldName = "HangPriceAmtView";
            this.colHangPriceAmt.Name = "colHangPriceAmt";
            this.colHangPriceAmt.OptionsColumn.ReadOnly = true;
            this.colHangPriceAmt.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "HangPriceAmtView", "{0:c}")});
            this.colHangPriceAmt.Visible = true;
            this.colHangPriceAmt.VisibleIndex = 11;
            // 
            // remarkEdit1
            // 
            this.remarkEdit1.BillType = GARTEDOR.BaseUI.CommonRemark.BillType.ApplyDeliverGoods;
            this.remarkEdit1.DataBindings.Add(new System.Windows.Forms.Binding("Remark", this.MasterSource, "Remark", true));
            this.remarkEdit1.Location = new System.Drawing.Point(91, 70);
            this.remarkEdit1.Name = "remarkEdit1";
            this.remarkEdit1.ReadOnly = false;
            this.remarkEdit1.Remark = "";
            this.remarkEdit1.Size = new System.Drawing.Size(799, 73);
            this.remarkEdit1.TabIndex = 160;
            // 
            // dateEditEx2
            // 
            this.dateEditEx2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.MasterSource, "BillDate", true));
            this.dateEditEx2.EditValue = "";
            this.dateEditEx2.Location = new System.Drawing.Point(364, 7);
            this.dateEditEx2.Name = "dateEditEx2";
            this.dateEditEx2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditEx2.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEditEx2.ReadOnly = false;
            this.dateEditEx2.Size = new System.Drawing.Size(117, 21);
            this.dateEditEx2.TabIndex = 148;
            // 
            // txtBillStateFlag
            // 
            this.txtBillStateFlag.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.MasterSource, "StateNameOfD", true));
            this.txtBillStateFlag.EnterMoveNextControl = true;
            this.txtBillStateFlag.Location = new System.Drawing.Point(616, 7);
            this.txtBillStateFlag.Name = "txtBillStateFlag";
            this.txtBillStateFlag.Properties.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.txtBillStateFlag.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtBillStateFlag.Properties.Appearance.Options.UseBackColor = true;
            this.txtBillStateFlag.Properties.Appearance.Options.UseForeColor = true;
            this.txtBillStateFlag.Properties.ReadOnly = true;
            this.txtBillStateFlag.ReadOnly = true;
            this.txtBillStateFlag.Size = new System.Drawing.Size(117, 21);
            this.txtBillStateFlag.TabIndex = 153;
            // 
            // labelEx7
            // 
            this.labelEx7.Location = new System.Drawing.Point(521, 7);
            this.labelEx7.Name = "labelEx7";
            this.labelEx7.Size = new System.Drawing.Size(94, 24);
            this.labelEx7.TabIndex = 161;
            this.labelEx7.Text = "单据状态：";
            this.labelEx7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx13
            // 
            this.labelEx13.Location = new System.Drawing.Point(24, 70);
            this.labelEx13.Name = "labelEx13";
            this.labelEx13.Size = new System.Drawing.Size(70, 24);
            this.labelEx13.TabIndex = 146;
            this.labelEx13.Text = "备注：";
            this.labelEx13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx11
            // 
            this.labelEx11.Location = new System.Drawing.Point(271, 7);
            this.labelEx11.Name = "labelEx11";
            this.labelEx11.Size = new System.Drawing.Size(94, 24);
            this.labelEx11.TabIndex = 151;
            this.labelEx11.Text = "单据日期：";
            this.labelEx11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtBillNo
            // 
            this.txtBillNo.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.MasterSource, "BillNo", true));
            this.txtBillNo.EnterMoveNextControl = true;
            this.txtBillNo.Location = new System.Drawing.Point(91, 7);
            this.txtBillNo.Name = "txtBillNo";
            this.txtBillNo.Properties.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.txtBillNo.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtBillNo.Properties.Appearance.Options.UseBackColor = true;
            this.txtBillNo.Properties.Appearance.Options.UseForeColor = true;
            this.txtBillNo.Properties.ReadOnly = true;
            this.txtBillNo.ReadOnly = true;
            this.txtBillNo.Size = new System.Drawing.Size(117, 21);
            this.txtBillNo.TabIndex = 145;
            // 
            // labelEx1
            // 
            this.labelEx1.Location = new System.Drawing.Point(16, 7);
            this.labelEx1.Name = "labelEx1";
            this.labelEx1.Size = new System.Drawing.Size(78, 24);
            this.labelEx1.TabIndex = 149;
            this.labelEx1.Text = "申请单号：";
            this.labelEx1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx15
            // 
            this.labelEx15.Location = new System.Drawing.Point(15, 12);
            this.labelEx15.Name = "labelEx15";
            this.labelEx15.Size = new System.Drawing.Size(78, 24);
            this.labelEx15.TabIndex = 24;
            this.labelEx15.Text = "申请数量：";
            this.labelEx15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtQty
            // 
            this.txtQty.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.MasterSource, "Qty", true));
            this.txtQty.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.MasterSource, "Qty", true));
            this.txtQty.Enabled = false;
            this.txtQty.EnterMoveNextControl = true;
            this.txtQty.IsIntFormat = true;
            this.txtQty.Location = new System.Drawing.Point(91, 12);
            this.txtQty.Name = "txtQty";
            this.txtQty.Properties.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.txtQty.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtQty.Properties.Appearance.Options.UseBackColor = true;
            this.txtQty.Properties.Appearance.Options.UseForeColor = true;
            this.txtQty.Properties.DisplayFormat.FormatString = "n";
            this.txtQty.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtQty.Properties.EditFormat.FormatString = "n";
            this.txtQty.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtQty.Properties.Mask.EditMask = "n";
            this.txtQty.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtQty.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtQty.Properties.ReadOnly = true;
            this.txtQty.ReadOnly = true;
            this.txtQty.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtQty.Size = new System.Drawing.Size(117, 21);
            this.txtQty.TabIndex = 27;
            // 
            // labelEx6
            // 
            this.labelEx6.Location = new System.Drawing.Point(9, 38);
            this.labelEx6.Name = "labelEx6";
            this.labelEx6.Size = new System.Drawing.Size(85, 24);
            this.labelEx6.TabIndex = 164;
            this.labelEx6.Text = "店铺编号：";
            this.labelEx6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textEditEx1
            // 
            this.textEditEx1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.MasterSource, "WarehouseNameOfW", true));
            this.textEditEx1.EnterMoveNextControl = true;
            this.textEditEx1.Location = new System.Drawing.Point(215, 38);
            this.textEditEx1.Name = "textEditEx1";
            this.textEditEx1.Properties.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.textEditEx1.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.textEditEx1.Properties.Appearance.Options.UseBackColor = true;
            this.textEditEx1.Properties.Appearance.Options.UseForeColor = true;
            this.textEditEx1.Properties.ReadOnly = true;
            this.textEditEx1.ReadOnly = true;
            this.textEditEx1.Size = new System.Drawing.Size(266, 21);
            this.textEditEx1.TabIndex = 165;
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(924, 371);
            this.xtraTabControl1.TabIndex = 4;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPageSize});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.gcDetailList);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(918, 344);
            this.xtraTabPage1.Text = "明细模式";
            // 
            // xtraTabPageSize
            // 
            this.xtraTabPageSize.Controls.Add(this.gridControlSize);
            this.xtraTabPageSize.Controls.Add(this.sizeCrossGridToolbarPanel1);
            this.xtraTabPageSize.Name = "xtraTabPageSize";
            this.xtraTabPageSize.Size = new System.Drawing.Size(918, 343);
            this.xtraTabPageSize.Text = "尺码横排";
            // 
            // gridControlSize
            // 
            this.gridControlSize.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlSize.EmbeddedNavigator.TextStringFormat = "第{0}行，共{1}行";
            this.gridControlSize.Location = new System.Drawing.Point(0, 30);
            this.gridControlSize.MainView = this.gridViewSize;
            this.gridControlSize.Name = "gridControlSize";
            this.gridControlSize.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.rbtnGoodNo,
            this.repositoryItemLookUpEdit2});
            this.gridControlSize.Size = new System.Drawing.Size(918, 313);
            this.gridControlSize.TabIndex = 0;
            this.gridControlSize.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewSize});
            // 
            // gridViewSize
            // 
            this.gridViewSize.Appearance.ColumnFilterButton.BackColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.gridViewSize.Appearance.ColumnFilterButton.BorderColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.gridViewSize.Appearance.ColumnFilterButton.ForeColor = System.Drawing.Color.Black;
            this.gridViewSize.Appearance.ColumnFilterButton.Options.UseBackColor = true;
            this.gridViewSize.Appearance.ColumnFilterButton.Options.UseBorderColor = true;
            this.gridViewSize.Appearance.ColumnFilterButton.Options.UseForeColor = true;
            this.gridViewSize.Appearance.ColumnFilterButtonActive.BackColor = System.Drawing.Color.FromArgb(221, 231, 234);
            this.gridViewSize.Appearance.ColumnFilterButtonActive.BorderColor = System.Drawing.Color.FromArgb(221, 231, 234);
            this.gridViewSize.Appearance.ColumnFilterButtonActive.ForeColor = System.Drawing.Color.Black;
            this.gridViewSize.Appearance.ColumnFilterButtonActive.Options.UseBackColor = true;
            this.gridViewSize.Appearance.ColumnFilterButtonActive.Options.UseBorderColor = true;
            this.gridViewSize.Appearance.ColumnFilterButtonActive.Options.UseForeColor = true;
            this.gridViewSize.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.gridViewSize.Appearance.Empty.BackColor2 = System.Drawing.Color.White;
            this.gridViewSize.Appearance.Empty.Options.UseBackColor = true;
            this.gridViewSize.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(221, 231, 234);
            this.gridViewSize.Appearance.EvenRow.BorderColor = System.Drawing.Color.FromArgb(221, 231, 234);
            this.gridViewSize.Appearance.EvenRow.ForeColor = System.Drawing.Color.Black;
            this.gridViewSize.Appearance.EvenRow.Options.UseBackColor = true;
            this.gridViewSize.Appearance.EvenRow.Options.UseBorderColor = true;
            this.gridViewSize.Appearance.EvenRow.Options.UseForeColor = true;
            this.gridViewSize.Appearance.FilterCloseButton.BackColor = System.Drawing.Color.FromArgb(216, 209, 179);
            this.gridViewSize.Appearance.FilterCloseButton.BorderColor = System.Drawing.Color.FromArgb(216, 209, 179);
            this.gridViewSize.Appearance.FilterCloseButton.ForeColor = System.Drawing.Color.Black;
            this.gridViewSize.Appearance.FilterCloseButton.Options.UseBackColor = true;
            this.gridViewSize.Appearance.FilterCloseButton.Options.UseBorderColor = true;
            this.gridViewSize.Appearance.FilterCloseButton.Options.UseForeColor = true;
            this.gridViewSize.Appearance.FilterPanel.BackColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.gridViewSize.Appearance.FilterPanel.BackColor2 = System.Drawing.Color.White;
            this.gridViewSize.Appearance.FilterPanel.ForeColor = System.Drawing.Color.Black;
            this.gridViewSize.Appearance.FilterPanel.Options.UseBackColor = true;
            this.gridViewSize.Appearance.FilterPanel.Options.UseForeColor = true;
            this.gridViewSize.Appearance.FixedLine.BackColor = System.Drawing.Color.FromArgb(122, 114, 113);
            this.gridViewSize.Appearance.FixedLine.Options.UseBackColor = true;
            this.gridViewSize.Appearance.FocusedCell.BackColor = System.Drawing.Color.White;
            this.gridViewSize.Appearance.FocusedCell.ForeColor = System.Drawing.Color.Black;
            this.gridViewSize.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gridViewSize.Appearance.FocusedCell.Options.UseForeColor = true;
            this.gridViewSize.Appearance.FooterPanel.BackColor = System.Drawing.Color.FromArgb(216, 209, 170);
            this.gridViewSize.Appearance.FooterPanel.BorderColor = System.Drawing.Color.FromArgb(216, 209, 170);
            this.gridViewSize.Appearance.FooterPanel.ForeColor = System.Drawing.Color.Black;
            this.gridViewSize.Appearance.FooterPanel.Options.UseBackColor = true;
            this.gridViewSize.Appearance.FooterPanel.Options.UseBorderColor = true;
            this.gridViewSize.Appearance.FooterPanel.Options.UseForeColor = true;
            this.gridViewSize.Appearance.GroupButton.BackColor = System.Drawing.Color.FromArgb(216, 209, 179);
            this.gridViewSize.Appearance.GroupButton.BorderColor = System.Drawing.Color.FromArgb(216, 209, 179);
            this.gridViewSize.Appearance.GroupButton.Options.UseBackColor = true;
            this.gridViewSize.Appearance.GroupButton.Options.UseBorderColor = true;
            this.gridViewSize.Appearance.GroupFooter.BackColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.gridViewSize.Appearance.GroupFooter.BorderColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.gridViewSize.Appearance.GroupFooter.ForeColor = System.Drawing.Color.Black;
            this.gridViewSize.Appearance.GroupFooter.Options.UseBackColor = true;
            this.gridViewSize.Appearance.GroupFooter.Options.UseBorderColor = true;
            this.gridViewSize.Appearance.GroupFooter.Options.UseForeColor = true;
            this.gridViewSize.Appearance.GroupPanel.BackColor = System.Drawing.Color.FromArgb(246, 242, 213);
            this.gridViewSize.Appearance.GroupPanel.BackColor2 = System.Drawing.Color.White;
            this.gridViewSize.Appearance.GroupPanel.ForeColor = System.Drawing.Color.Black;
            this.gridViewSize.Appearance.GroupPanel.Options.UseBackColor = true;
            this.gridViewSize.Appearance.GroupPanel.Options.UseForeColor = true;
            this.gridViewSize.Appearance.GroupRow.BackColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.gridViewSize.Appearance.GroupRow.BorderColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.gridViewSize.Appearance.GroupRow.ForeColor = System.Drawing.Color.Black;
            this.gridViewSize.Appearance.GroupRow.Options.UseBackColor = true;
            this.gridViewSize.Appearance.GroupRow.Options.UseBorderColor = true;
            this.gridViewSize.Appearance.GroupRow.Options.UseForeColor = true;
            this.gridViewSize.Appearance.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(216, 209, 170);
            this.gridViewSize.Appearance.HeaderPanel.BorderColor = System.Drawing.Color.FromArgb(216, 209, 170);
            this.gridViewSize.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Black;
            this.gridViewSize.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.gridViewSize.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.gridViewSize.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.gridViewSize.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.FromArgb(237, 230, 203);
            this.gridViewSize.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.FromArgb(237, 230, 203);
            this.gridViewSize.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.Black;
            this.gridViewSize.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridViewSize.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.gridViewSize.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridViewSize.Appearance.HorzLine.BackColor = System.Drawing.Color.FromArgb(216, 209, 170);
            this.gridViewSize.Appearance.HorzLine.Options.UseBackColor = true;
            this.gridViewSize.Appearance.OddRow.BackColor = System.Drawing.Color.FromArgb(242, 244, 236);
            this.gridViewSize.Appearance.OddRow.BorderColor = System.Drawing.Color.FromArgb(242, 244, 236);
            this.gridViewSize.Appearance.OddRow.ForeColor = System.Drawing.Color.Black;
            this.gridViewSize.Appearance.OddRow.Options.UseBackColor = true;
            this.gridViewSize.Appearance.OddRow.Options.UseBorderColor = true;
            this.gridViewSize.Appearance.OddRow.Options.UseForeColor = true;
            this.gridViewSize.Appearance.Preview.BackColor = System.Drawing.Color.FromArgb(251, 252, 247);
            this.gridViewSize.Appearance.Preview.Font = new System.Drawing.Font("Tahoma", 7.5F);
            this.gridViewSize.Appearance.Preview.ForeColor = System.Drawing.Color.FromArgb(148, 148, 148);
            this.gridViewSize.Appearance.Preview.Options.UseBackColor = true;
            this.gridViewSize.Appearance.Preview.Options.UseFont = true;
            this.gridViewSize.Appearance.Preview.Options.UseForeColor = true;
            this.gridViewSize.Appearance.Row.BackColor = System.Drawing.Color.FromArgb(242, 244, 236);
            this.gridViewSize.Appearance.Row.ForeColor = System.Drawing.Color.Black;
            this.gridViewSize.Appearance.Row.Options.UseBackColor = true;
            this.gridViewSize.Appearance.Row.Options.UseForeColor = true;
            this.gridViewSize.Appearance.RowSeparator.BackColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.gridViewSize.Appearance.RowSeparator.BackColor2 = System.Drawing.Color.White;
            this.gridViewSize.Appearance.RowSeparator.Options.UseBackColor = true;
            this.gridViewSize.Appearance.TopNewRow.BackColor = System.Drawing.Color.White;
            this.gridViewSize.Appearance.TopNewRow.Options.UseBackColor = true;
            this.gridViewSize.Appearance.VertLine.BackColor = System.Drawing.Color.FromArgb(216, 209, 170);
            this.gridViewSize.Appearance.VertLine.Options.UseBackColor = true;
            this.gridViewSize.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colGoodsNoOfG,
            this.colGoodsNameOfG,
            this.colProperty11,
            this.colProperty12,
            this.colProperty13,
            this.colColor1,
            this.colProperty_1,
            this.colProperty_2,
            this.colProperty_3,
            this.colProperty_4,
            this.colProperty_5,
            this.colProperty_6,
            this.colProperty_7,
            this.colProperty_8,
            this.colProperty_9,
            this.colProperty_10,
            this.colProperty_11,
            this.colProperty_12,
            this.colProperty_13,
            this.colProperty_14,
            this.colProperty_15,
            this.colProperty_16,
            this.colProperty_17,
            this.colProperty_18,
            this.colProperty_19,
            this.colProperty_20,
            this.colSubTotal,
            this.colPrice1,
            this.colAmount1,
            this.colRemark1});
            this.gridViewSize.GridControl = this.gridControlSize;
            this.gridViewSize.IndicatorWidth = 42;
            this.gridViewSize.Name = "gridViewSize";
            this.gridViewSize.NewItemRowText = "在这里增加新行，【向下键】确认录入内容";
            this.gridViewSize.OptionsNavigation.AutoFocusNewRow = true;
            this.gridViewSize.OptionsNavigation.EnterMoveNextColumn = true;
            this.gridViewSize.OptionsView.AllowCellMerge = true;
            this.gridViewSize.OptionsView.ColumnAutoWidth = false;
            this.gridViewSize.OptionsView.EnableAppearanceEvenRow = true;
            this.gridViewSize.OptionsView.EnableAppearanceOddRow = true;
            this.gridViewSize.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Top;
            this.gridViewSize.OptionsView.ShowFooter = true;
            this.gridViewSize.OptionsView.ShowGroupPanel = false;
            // 
            // colGoodsNoOfG
            // 
            this.colGoodsNoOfG.Caption = "商品编号";
            this.colGoodsNoOfG.FieldName = "GoodsNoOfG";
            this.colGoodsNoOfG.Name = "colGoodsNoOfG";
            this.colGoodsNoOfG.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            this.colGoodsNoOfG.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colGoodsNoOfG.Visible = true;
            this.colGoodsNoOfG.VisibleIndex = 0;
            this.colGoodsNoOfG.Width = 74;
            // 
            // colGoodsNameOfG
            // 
            this.colGoodsNameOfG.Caption = "商品名称";
            this.colGoodsNameOfG.FieldName = "GoodsNameOfG";
            this.colGoodsNameOfG.Name = "colGoodsNameOfG";
            this.colGoodsNameOfG.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colGoodsNameOfG.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colGoodsNameOfG.OptionsColumn.ReadOnly = true;
            this.colGoodsNameOfG.Visible = true;
            this.colGoodsNameOfG.VisibleIndex = 1;
            this.colGoodsNameOfG.Width = 85;
            // 
            // colProperty11
            // 
            this.colProperty11.Caption = "Property1";
            this.colProperty11.FieldName = "Property1";
            this.colProperty11.Name = "colProperty11";
            this.colProperty11.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colProperty11.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colProperty11.OptionsColumn.ReadOnly = true;
            this.colProperty11.Visible = true;
            this.colProperty11.VisibleIndex = 2;
            this.colProperty11.Width = 61;
            // 
            // colProperty12
            // 
            this.colProperty12.Caption = "colProperty12";
            this.colProperty12.FieldName = "Property2";
            this.colProperty12.Name = "colProperty12";
            this.colProperty12.OptionsColumn.AllowEdit = false;
            this.colProperty12.OptionsColumn.AllowFocus = false;
            this.colProperty12.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colProperty12.OptionsColumn.AllowMove = false;
            this.colProperty12.OptionsColumn.AllowSize = false;
            this.colProperty12.OptionsColumn.FixedWidth = true;
            this.colProperty12.OptionsColumn.ReadOnly = true;
            this.colProperty12.OptionsFilter.AllowAutoFilter = false;
            this.colProperty12.OptionsFilter.AllowFilter = false;
            this.colProperty12.Visible = true;
            this.colProperty12.VisibleIndex = 3;
            this.colProperty12.Width = 63;
            // 
            // colProperty13
            // 
            this.colProperty13.Caption = "colProperty13";
            this.colProperty13.FieldName = "Property3";
            this.colProperty13.Name = "colProperty13";
            this.colProperty13.OptionsColumn.AllowEdit = false;
            this.colProperty13.OptionsColumn.AllowFocus = false;
            this.colProperty13.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colProperty13.OptionsColumn.AllowMove = false;
            this.colProperty13.OptionsColumn.AllowSize = false;
            this.colProperty13.OptionsColumn.FixedWidth = true;
            this.colProperty13.OptionsColumn.ReadOnly = true;
            this.colProperty13.OptionsFilter.AllowAutoFilter = false;
            this.colProperty13.OptionsFilter.AllowFilter = false;
            this.colProperty13.Visible = true;
            this.colProperty13.VisibleIndex = 4;
            this.colProperty13.Width = 61;
            // 
            // colColor1
            // 
            this.colColor1.Caption = "颜色";
            this.colColor1.ColumnEdit = this.repositoryItemLookUpEdit2;
            this.colColor1.FieldName = "Color";
            this.colColor1.Name = "colColor1";
            this.colColor1.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colColor1.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colColor1.OptionsColumn.ReadOnly = true;
            this.colColor1.Visible = true;
            this.colColor1.VisibleIndex = 5;
            this.colColor1.Width = 49;
            // 
            // repositoryItemLookUpEdit2
            // 
            this.repositoryItemLookUpEdit2.AutoHeight = false;
            this.repositoryItemLookUpEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit2.DisplayMember = "Color";
            this.repositoryItemLookUpEdit2.Name = "repositoryItemLookUpEdit2";
            this.repositoryItemLookUpEdit2.NullText = "";
            this.repositoryItemLookUpEdit2.ValueMember = "ColorId";
            // 
            // colProperty_1
            // 
            this.colProperty_1.AppearanceCell.BackColor = System.Drawing.Color.White;
            this.colProperty_1.AppearanceCell.BackColor2 = System.Drawing.Color.White;
            this.colProperty_1.AppearanceCell.Options.UseBackColor = true;
            this.colProperty_1.Caption = "Property_1";
            this.colProperty_1.FieldName = "Property_1";
            this.colProperty_1.Name = "colProperty_1";
            this.colProperty_1.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colProperty_1.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            // 
            // colProperty_2
            // 
            this.colProperty_2.AppearanceCell.BackColor = System.Drawing.Color.White;
            this.colProperty_2.AppearanceCell.BackColor2 = System.Drawing.Color.White;
            this.colProperty_2.AppearanceCell.Options.UseBackColor = true;
            this.colProperty_2.Caption = "Property_2";
            this.colProperty_2.FieldName = "Property_2";
            this.colProperty_2.Name = "colProperty_2";
            this.colProperty_2.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colProperty_2.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            // 
            // colProperty_3
            // 
            this.colProperty_3.AppearanceCell.BackColor = System.Drawing.Color.White;
            this.colProperty_3.AppearanceCell.BackColor2 = System.Drawing.Color.White;
            this.colProperty_3.AppearanceCell.Options.UseBackColor = true;
            this.colProperty_3.Caption = "Property_3";
            this.colProperty_3.FieldName = "Property_3";
            this.colProperty_3.Name = "colProperty_3";
            this.colProperty_3.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colProperty_3.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            // 
            // colProperty_4
            // 
            this.colProperty_4.AppearanceCell.BackColor = System.Drawing.Color.White;
            this.colProperty_4.AppearanceCell.BackColor2 = System.Drawing.Color.White;
            this.colProperty_4.AppearanceCell.Options.UseBackColor = true;
            this.colProperty_4.Caption = "Property_4";
            this.colProperty_4.FieldName = "Property_4";
            this.colProperty_4.Name = "colProperty_4";
            this.colProperty_4.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colProperty_4.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            // 
            // colProperty_5
            // 
            this.colProperty_5.AppearanceCell.BackColor = System.Drawing.Color.White;
            this.colProperty_5.AppearanceCell.BackColor2 = System.Drawing.Color.White;
            this.colProperty_5.AppearanceCell.Options.UseBackColor = true;
            this.colProperty_5.Caption = "Property_5";
            this.colProperty_5.FieldName = "Property_5";
            this.colProperty_5.Name = "colProperty_5";
            this.colProperty_5.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colProperty_5.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            // 
            // colProperty_6
            // 
            this.colProperty_6.AppearanceCell.BackColor = System.Drawing.Color.White;
            this.colProperty_6.AppearanceCell.BackColor2 = System.Drawing.Color.White;
            this.colProperty_6.AppearanceCell.Options.UseBackColor = true;
            this.colProperty_6.Caption = "Property_6";
            this.colProperty_6.FieldName = "Property_6";
            this.colProperty_6.Name = "colProperty_6";
            this.colProperty_6.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colProperty_6.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            // 
            // colProperty_7
            // 
            this.colProperty_7.AppearanceCell.BackColor = System.Drawing.Color.White;
            this.colProperty_7.AppearanceCell.BackColor2 = System.Drawing.Color.White;
            this.colProperty_7.AppearanceCell.Options.UseBackColor = true;
            this.colProperty_7.Caption = "Property_7";
            this.colProperty_7.FieldName = "Property_7";
            this.colProperty_7.Name = "colProperty_7";
            this.colProperty_7.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colProperty_7.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            // 
            // colProperty_8
            // 
            this.colProperty_8.AppearanceCell.BackColor = System.Drawing.Color.White;
            this.colProperty_8.AppearanceCell.BackColor2 = System.Drawing.Color.White;
            this.colProperty_8.AppearanceCell.Options.UseBackColor = true;
            this.colProperty_8.Caption = "Property_8";
            this.colProperty_8.FieldName = "Property_8";
            this.colProperty_8.Name = "colProperty_8";
            this.colProperty_8.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colProperty_8.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            // 
            // colProperty_9
            // 
            this.colProperty_9.AppearanceCell.BackColor = System.Drawing.Color.White;
            this.colProperty_9.AppearanceCell.BackColor2 = System.Drawing.Color.White;
            this.colProperty_9.AppearanceCell.Options.UseBackColor = true;
            this.colProperty_9.Caption = "Property_9";
            this.colProperty_9.FieldName = "Property_9";
            this.colProperty_9.Name = "colProperty_9";
            this.colProperty_9.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colProperty_9.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            // 
            // colProperty_10
            // 
            this.colProperty_10.AppearanceCell.BackColor = System.Drawing.Color.White;
            this.colProperty_10.AppearanceCell.BackColor2 = System.Drawing.Color.White;
            this.colProperty_10.AppearanceCell.Options.UseBackColor = true;
            this.colProperty_10.Caption = "Property_10";
            this.colProperty_10.FieldName = "Property_10";
            this.colProperty_10.Name = "colProperty_10";
            this.colProperty_10.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colProperty_10.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            // 
            // colProperty_11
            // 
            this.colProperty_11.AppearanceCell.BackColor = System.Drawing.Color.White;
            this.colProperty_11.AppearanceCell.BackColor2 = System.Drawing.Color.White;
            this.colProperty_11.AppearanceCell.Options.UseBackColor = true;
            this.colProperty_11.Caption = "Property_11";
            this.colProperty_11.FieldName = "Property_11";
            this.colProperty_11.Name = "colProperty_11";
            this.colProperty_11.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colProperty_11.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            // 
            // colProperty_12
            // 
            this.colProperty_12.AppearanceCell.BackColor = System.Drawing.Color.White;
            this.colProperty_12.AppearanceCell.BackColor2 = System.Drawing.Color.White;
            this.colProperty_12.AppearanceCell.Options.UseBackColor = true;
            this.colProperty_12.Caption = "Property_12";
            this.colProperty_12.FieldName = "Property_12";
            this.colProperty_12.Name = "colProperty_12";
            this.colProperty_12.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colProperty_12.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            // 
            // colProperty_13
            // 
            this.colProperty_13.AppearanceCell.BackColor = System.Drawing.Color.White;
            this.colProperty_13.AppearanceCell.BackColor2 = System.Drawing.Color.White;
            this.colProperty_13.AppearanceCell.Options.UseBackColor = true;
            this.colProperty_13.Caption = "Property_13";
            this.colProperty_13.FieldName = "Property_13";
            this.colProperty_13.Name = "colProperty_13";
            this.colProperty_13.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colProperty_13.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            // 
            // colProperty_14
            // 
            this.colProperty_14.AppearanceCell.BackColor = System.Drawing.Color.White;
            this.colProperty_14.AppearanceCell.BackColor2 = System.Drawing.Color.White;
            this.colProperty_14.AppearanceCell.Options.UseBackColor = true;
            this.colProperty_14.Caption = "Property_14";
            this.colProperty_14.FieldName = "Property_14";
            this.colProperty_14.Name = "colProperty_14";
            this.colProperty_14.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colProperty_14.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            // 
            // colProperty_15
            // 
            this.colProperty_15.AppearanceCell.BackColor = System.Drawing.Color.White;
            this.colProperty_15.AppearanceCell.BackColor2 = System.Drawing.Color.White;
            this.colProperty_15.AppearanceCell.Options.UseBackColor = true;
            this.colProperty_15.Caption = "Property_15";
            this.colProperty_15.FieldName = "Property_15";
            this.colProperty_15.Name = "colProperty_15";
            this.colProperty_15.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colProperty_15.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            // 
            // colProperty_16
            // 
            this.colProperty_16.AppearanceCell.BackColor = System.Drawing.Color.White;
            this.colProperty_16.AppearanceCell.BackColor2 = System.Drawing.Color.White;
            this.colProperty_16.AppearanceCell.Options.UseBackColor = true;
            this.colProperty_16.Caption = "Property_16";
            this.colProperty_16.FieldName = "Property_16";
            this.colProperty_16.Name = "colProperty_16";
            this.colProperty_16.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colProperty_16.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            // 
            // colProperty_17
            // 
            this.colProperty_17.AppearanceCell.BackColor = System.Drawing.Color.White;
            this.colProperty_17.AppearanceCell.BackColor2 = System.Drawing.Color.White;
            this.colProperty_17.AppearanceCell.Options.UseBackColor = true;
            this.colProperty_17.Caption = "Property_17";
            this.colProperty_17.FieldName = "Property_17";
            this.colProperty_17.Name = "colProperty_17";
            this.colProperty_17.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colProperty_17.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            // 
            // colProperty_18
            // 
            this.colProperty_18.AppearanceCell.BackColor = System.Drawing.Color.White;
            this.colProperty_18.AppearanceCell.BackColor2 = System.Drawing.Color.White;
            this.colProperty_18.AppearanceCell.Options.UseBackColor = true;
            this.colProperty_18.Caption = "Property_18";
            this.colProperty_18.FieldName = "Property_18";
            this.colProperty_18.Name = "colProperty_18";
            this.colProperty_18.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colProperty_18.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            // 
            // colProperty_19
            // 
            this.colProperty_19.AppearanceCell.BackColor = System.Drawing.Color.White;
            this.colProperty_19.AppearanceCell.BackColor2 = System.Drawing.Color.White;
            this.colProperty_19.AppearanceCell.Options.UseBackColor = true;
            this.colProperty_19.Caption = "Property_19";
            this.colProperty_19.FieldName = "Property_19";
            this.colProperty_19.Name = "colProperty_19";
            this.colProperty_19.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colProperty_19.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            // 
            // colProperty_20
            // 
            this.colProperty_20.AppearanceCell.BackColor = System.Drawing.Color.White;
            this.colProperty_20.AppearanceCell.BackColor2 = System.Drawing.Color.White;
            this.colProperty_20.AppearanceCell.Options.UseBackColor = true;
            this.colProperty_20.Caption = "Property_20";
            this.colProperty_20.FieldName = "Property_20";
            this.colProperty_20.Name = "colProperty_20";
            this.colProperty_20.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colProperty_20.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            // 
            // colSubTotal
            // 
            this.colSubTotal.Caption = "小计";
            this.colSubTotal.FieldName = "SubTotal";
            this.colSubTotal.Name = "colSubTotal";
            this.colSubTotal.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colSubTotal.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colSubTotal.OptionsColumn.ReadOnly = true;
            this.colSubTotal.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.colSubTotal.Visible = true;
            this.colSubTotal.VisibleIndex = 6;
            // 
            // colPrice1
            // 
            this.colPrice1.Caption = "吊牌价";
            this.colPrice1.FieldName = "HangPriceOfG";
            this.colPrice1.Name = "colPrice1";
            this.colPrice1.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colPrice1.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colPrice1.OptionsColumn.ReadOnly = true;
            this.colPrice1.Visible = true;
            this.colPrice1.VisibleIndex = 7;
            this.colPrice1.Width = 84;
            // 
            // colAmount1
            // 
            this.colAmount1.Caption = "吊牌金额";
            this.colAmount1.FieldName = "Amount";
            this.colAmount1.Name = "colAmount1";
            this.colAmount1.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colAmount1.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colAmount1.OptionsColumn.ReadOnly = true;
            this.colAmount1.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.colAmount1.Visible = true;
            this.colAmount1.VisibleIndex = 8;
            this.colAmount1.Width = 76;
            // 
            // colRemark1
            // 
            this.colRemark1.Caption = "备注";
            this.colRemark1.FieldName = "Remark";
            this.colRemark1.Name = "colRemark1";
            this.colRemark1.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.colRemark1.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colRemark1.OptionsColumn.ReadOnly = true;
            this.colRemark1.Visible = true;
            this.colRemark1.VisibleIndex = 9;
            this.colRemark1.Width = 160;
            // 
            // rbtnGoodNo
            // 
            this.rbtnGoodNo.AutoHeight = false;
            this.rbtnGoodNo.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.rbtnGoodNo.Name = "rbtnGoodNo";
            // 
            // sizeCrossGridToolbarPanel1
            // 
            this.sizeCrossGridToolbarPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.sizeCrossGridToolbarPanel1.GridView = this.gridViewSize;
            this.sizeCrossGridToolbarPanel1.Location = new System.Drawing.Point(0, 0);
            this.sizeCrossGridToolbarPanel1.Name = "sizeCrossGridToolbarPanel1";
            this.sizeCrossGridToolbarPanel1.Size = new System.Drawing.Size(918, 30);
            this.sizeCrossGridToolbarPanel1.TabIndex = 6;
            // 
            // gridCrossComponent1
            // 
            sizeCross1.DataSourceForStand = null;
            sizeCross1.DataSourceType = null;
            sizeCross1.IsInitialzed = false;
            sizeCross1.IsValid = false;
            this.gridCrossComponent1.SizeCross = sizeCross1;
            this.gridCrossComponent1.SizeCrossGrid = this.gridControlSize;
            this.gridCrossComponent1.SizeGridResetColumn = this.colGoodsNoOfG;
            this.gridCrossComponent1.StandardGrid = this.gcDetailList;
            // 
            // txtOutWarehouseNo
            // 
            this.txtOutWarehouseNo.AlwaysShowButton = false;
            this.txtOutWarehouseNo.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.MasterSource, "WarehouseNoOfW", true));
            this.txtOutWarehouseNo.IsCheckIsStoChecking = true;
            this.txtOutWarehouseNo.Location = new System.Drawing.Point(91, 38);
            this.txtOutWarehouseNo.Name = "txtOutWarehouseNo";
            this.txtOutWarehouseNo.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtOutWarehouseNo.Properties.Appearance.Options.UseBackColor = true;
            this.txtOutWarehouseNo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtOutWarehouseNo.Properties.MaxLength = 20;
            this.txtOutWarehouseNo.ReadOnly = false;
            this.txtOutWarehouseNo.Size = new System.Drawing.Size(117, 21);
            this.txtOutWarehouseNo.TabIndex = 167;
            this.txtOutWarehouseNo.Warehouse = null;
            this.txtOutWarehouseNo.WarehouseChanged += new GARTEDOR.SelectData.WarehouseButtonEdit.WarehouseChangedHandler(this.txtOutWarehouseNo_WarehouseChanged);
            // 
            // ApplyDeliverGoodsEditForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(924, 660);
            this.Name = "ApplyDeliverGoodsEditForm";
            this.Text = "申请调货单";
            ((System.ComponentModel.ISupportInitialize)(this.pnlHeader)).EndInit();
            this.pnlHeader.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBody)).EndInit();
            this.pnlBody.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.MasterSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DetailSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlFooter)).EndInit();
            this.pnlFooter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lblTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcDetailList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDetailList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpbtGoodsNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btDelRow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btBarcode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditEx2.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditEx2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillStateFlag.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQty.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEx1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.xtraTabPageSize.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbtnGoodNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOutWarehouseNo.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// List-mode grid bound to DetailSource, with one row per detail and the new-item row at
        /// the top.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gcDetailList;
        /// <summary>
        /// List view. ValidateDetail and the cell-button handlers read rows from it by handle.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView gvDetailList;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsNameOfGoods;
        private DevExpress.XtraGrid.Columns.GridColumn colRemark;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsNoOfGoods;
        /// <summary>
        /// Button editor on the goods-number column; clicking it opens the goods selection dialog.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit rpbtGoodsNo;
        private DevExpress.XtraGrid.Columns.GridColumn colQty;
        private DevExpress.XtraGrid.Columns.GridColumn colDel;
        /// <summary>
        /// Delete button on each list row. It is hidden in read-only modes.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btDelRow;
        private GARTEDOR.BaseUI.CommonRemark.RemarkEdit remarkEdit1;
        private GARTEDOR.UtilityControls.DateEditEx dateEditEx2;
        /// <summary>
        /// Read-only box bound to StateNameOfD, so it shows the state name, not the flag.
        /// </summary>
        private GARTEDOR.UtilityControls.TextEditEx txtBillStateFlag;
        private GARTEDOR.UtilityControls.LabelEx labelEx7;
        private GARTEDOR.UtilityControls.LabelEx labelEx13;
        private GARTEDOR.UtilityControls.LabelEx labelEx11;
        /// <summary>
        /// Read-only box bound to BillNo. This form never assigns BillNo itself.
        /// </summary>
        private GARTEDOR.UtilityControls.TextEditEx txtBillNo;
        private GARTEDOR.UtilityControls.LabelEx labelEx1;
        private DevExpress.XtraGrid.Columns.GridColumn colColor;
        private DevExpress.XtraGrid.Columns.GridColumn colSizeValue;
        /// <summary>
        /// Footer box bound to the header Qty that Summary keeps up to date.
        /// </summary>
        private GARTEDOR.UtilityControls.TextEditEx txtQty;
        private GARTEDOR.UtilityControls.LabelEx labelEx15;
        private DevExpress.XtraGrid.Columns.GridColumn colBarcode;
        /// <summary>
        /// Barcode picker button on each list row. It is hidden in read-only modes.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btBarcode;
        private GARTEDOR.UtilityControls.LabelEx labelEx6;
        /// <summary>
        /// Read-only box bound to the warehouse name, shown next to the editable warehouse-number
        /// box.
        /// </summary>
        private GARTEDOR.UtilityControls.TextEditEx textEditEx1;
        private DevExpress.XtraGrid.Columns.GridColumn colStockQty;
        /// <summary>
        /// Shows delivered quantity with a sum in the footer. It is hidden in editable modes.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colDeliverQty;
        private DevExpress.XtraGrid.Columns.GridColumn colProperty1;
        private DevExpress.XtraGrid.Columns.GridColumn colProperty2;
        private DevExpress.XtraGrid.Columns.GridColumn colProperty3;
        /// <summary>
        /// Two tabs. The list tab comes first, and the size tab enables the toolbar delete command.
        /// </summary>
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageSize;
        /// <summary>
        /// Size-grid control, linked to the list grid through gridCrossComponent1.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridControlSize;
        /// <summary>
        /// Size-grid view. Show passes it to SetSizeGridEditable in read-only modes, and
        /// AfterInitVO removes its new-item row in view mode.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewSize;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsNoOfG;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsNameOfG;
        /// <summary>
        /// Size-grid column for Property1. AfterInitVO sets its visibility from IsUseProperty1.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colProperty11;
        private DevExpress.XtraGrid.Columns.GridColumn colColor1;
        /// <summary>
        /// colProperty_1 to colProperty_20 are created without Visible or VisibleIndex, so they
        /// start hidden in the size grid.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colProperty_1;
        private DevExpress.XtraGrid.Columns.GridColumn colProperty_2;
        private DevExpress.XtraGrid.Columns.GridColumn colProperty_3;
        private DevExpress.XtraGrid.Columns.GridColumn colProperty_4;
        private DevExpress.XtraGrid.Columns.GridColumn colProperty_5;
        private DevExpress.XtraGrid.Columns.GridColumn colProperty_6;
        private DevExpress.XtraGrid.Columns.GridColumn colProperty_7;
        private DevExpress.XtraGrid.Columns.GridColumn colProperty_8;
        private DevExpress.XtraGrid.Columns.GridColumn colProperty_9;
        private DevExpress.XtraGrid.Columns.GridColumn colProperty_10;
        private DevExpress.XtraGrid.Columns.GridColumn colProperty_11;
        private DevExpress.XtraGrid.Columns.GridColumn colProperty_12;
        private DevExpress.XtraGrid.Columns.GridColumn colProperty_13;
        private DevExpress.XtraGrid.Columns.GridColumn colProperty_14;
        private DevExpress.XtraGrid.Columns.GridColumn colProperty_15;
        private DevExpress.XtraGrid.Columns.GridColumn colProperty_16;
        private DevExpress.XtraGrid.Columns.GridColumn colProperty_17;
        private DevExpress.XtraGrid.Columns.GridColumn colProperty_18;
        private DevExpress.XtraGrid.Columns.GridColumn colProperty_19;
        private DevExpress.XtraGrid.Columns.GridColumn colProperty_20;
        /// <summary>
        /// Size-grid subtotal, summed in the footer. It is also used for the row amount SubTotal ×
        /// price.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colSubTotal;
        private DevExpress.XtraGrid.Columns.GridColumn colPrice1;
        /// <summary>
        /// Size-grid amount, bound to Amount, which the size-cross handlers set as subtotal times
        /// price.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colAmount1;
        private DevExpress.XtraGrid.Columns.GridColumn colRemark1;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit rbtnGoodNo;
        /// <summary>
        /// List-grid hang price, filled from the barcode when a goods number resolves.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colHangPriceOfG;
        /// <summary>
        /// List-grid hang amount, bound to HangPriceAmtView and summed in the footer.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colHangPriceAmt;
        /// <summary>
        /// Links the list grid and the size grid. AfterInitVO gives it a new SizeCross on every
        /// bind.
        /// </summary>
        private GARTEDOR.BaseDocumentUI.SizeCross.GridCrossComponent gridCrossComponent1;
        private DevExpress.XtraGrid.Columns.GridColumn colProperty12;
        private DevExpress.XtraGrid.Columns.GridColumn colProperty13;
        private GARTEDOR.SelectData.ColorLookUpEdit repositoryItemLookUpEdit1;
        private GARTEDOR.SelectData.ColorLookUpEdit repositoryItemLookUpEdit2;
        private GARTEDOR.SelectData.SizeCrossGridToolbarPanel sizeCrossGridToolbarPanel1;
        /// <summary>
        /// Header warehouse box. It is disabled at the till in OnLoad, and its WarehouseChanged
        /// handler updates the header.
        /// </summary>
        private GARTEDOR.SelectData.WarehouseButtonEdit txtOutWarehouseNo;

        #endregion

    }
}
