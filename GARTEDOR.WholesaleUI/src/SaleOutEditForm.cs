/*
 * Edits one sales delivery bill (StoIoVO vo): a header panel, a detail grid and footer totals. Add
 * builds a new bill; the other entry methods reload it from StoIoHandler.Get, and only Modify
 * opens it editable. Init then binds the header and details, hooks each detail's Changed event and
 * picks the toolbar buttons from FormParam.Action. Detail edits run through detail_Changed, which
 * resolves goods and barcodes, sets the customer price and recomputes amounts and totals. Save
 * commits, totals, validates, then inserts or updates. Every successful action ends in Done, which
 * reloads the header from the server, passes it to SaleOutListForm and closes the dialog.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using GARTEDOR.BaseUI;
using GARTEDOR.BLL;
using GARTEDOR.CommonData;
using GARTEDOR.MOD;
using GARTEDOR.RPC;
using GARTEDOR.SelectData;
using GARTEDOR.UtilityControls;
using GARTEDOR.UtilityTools;

namespace GARTEDOR.WholesaleUI
{
    /// <summary>
    /// 销售发货单编辑：销售发货列表的新增、修改、浏览、审核、弃审、作废、立账都在这里完成，
    /// 保存或处理后把单据交回列表（RefreshNewData / RefreshData）。审核后服务器减库存并立客户的应收账。
    /// </summary>
    [ModuleInfo(ModuleName = "批发管理.编辑销售发货单", ModuleType = ModuleTypes.AboveForm, IsPop = true, IsShowInMenu = false)]
    public class SaleOutEditForm : BillBaseForm
    {
        /// <summary>
        /// The bill being edited, shared by every method here; it stays null until an entry method
        /// or LoadBill sets it.
        /// </summary>
        protected StoIoVO vo;

        protected CustomerButtonEdit beCustomerId;
        private WarehouseButtonEdit beWarehouseId;
        private DateEditEx txtBillDate;
        private TextEditEx txtBillNo;
        private TextEditEx txtRemark;
        private TextEditEx txtQty;
        private TextEditEx txtAmount;
        protected GridView gridView1;
        private RepositoryItemButtonEdit rpbtGoodsNo;

        public SaleOutEditForm()
        {
            InitializeComponent();
        }

        public SaleOutEditForm(object formParam)
            : this()
        {
        }

        #region 打开

        private void Add()
        {
            // A new bill starts as type "SO" in state "NA", dated today, for the logged-in
            // employee and company, and is opened editable.
            vo = new StoIoVO();
            vo.BillId = Sequence.NewKey();
            vo.IoTypeFlag = "SO";
            vo.IoMode = -1;
            vo.BillDate = Global.Now.Date;
            vo.EmpId = Global.User.EmpId;
            vo.CompanyId = Global.User.ComId;
            vo.BillStateFlag = "NA";
            vo.CreatedBy = Global.User.EmpName;
            vo.CreatedTime = Global.Now;
            Init(true);
        }

        private void Modify(StoIo obj)
        {
            LoadBill(obj, true);
        }

        private void View(StoIo obj)
        {
            LoadBill(obj, false);
        }

        private void Audit(StoIo obj)
        {
            LoadBill(obj, false);
        }

        private void AntiAudit(StoIo obj)
        {
            LoadBill(obj, false);
        }

        private void Cancel(StoIo obj)
        {
            LoadBill(obj, false);
        }

        private void Account(StoIo obj)
        {
            LoadBill(obj, false);
        }

        protected void LoadBill(StoIo obj, bool editAble)
        {
            // The bill is reloaded by BillId so its details come with it; if the server returns
            // nothing, the dialog is cancelled and Init is never run.
            vo = StoIoHandler.Get(obj.BillId);
            if (vo == null)
            {
                DialogResult = DialogResult.Cancel;
                return;
            }
            Init(editAble);
        }

        protected void Init(bool editAble)
        {
            MasterSource.DataSource = vo;
            DetailSource.DataSource = vo.DetailList;
            // Removing before adding keeps exactly one handler on each detail, even if Init runs
            // again on the same objects.
            foreach (StoIoDetail detail in vo.DetailList)
            {
                detail.Changed -= detail_Changed;
                detail.Changed += detail_Changed;
            }
            // The customer and warehouse editors are added without a data binding, so their text
            // is set from vo here.
            beCustomerId.Text = vo.CustomerNoOfC;
            beWarehouseId.Text = vo.WarehouseNoOfWarehouse;
            if (editAble)
            {
                SetEditState();
                // Clearing the flags after SetEditState makes the freshly loaded bill count as
                // unchanged.
                vo.IsModified = false;
                vo.DetailList.IsModified = false;
            }
            else
            {
                SetViewState();
                // Read-only modes also lock the grid, which is built editable.
                gridView1.OptionsBehavior.Editable = false;
            }
            SetActionButton();
        }

        protected virtual void SetActionButton()
        {
            // A null Action counts as "View". Add and Modify show only Save, and View hides every
            // action. Any other action shows only its own button, so "Audit" leaves just 审核.
            string action = FormParam.Action ?? "View";
            if (action == "Add" || action == "Modify")
                Toolbar.ShowOnly("Save");
            else if (action == "View")
                Toolbar.HideButton("Save", "Audit", "AntiAudit", "Cancel", "Account");
            else
                Toolbar.ShowOnly(action);
        }

        #endregion

        #region 表头、明细

        private void beCustomerId_CustomerChanged(CustomerButtonEdit sender)
        {
            Customer obj = sender.Customer;
            // Clearing the customer blanks the id, number and name but leaves MoneyBackDays, the
            // warehouse and the line prices as they were.
            vo.CustomerId = obj == null ? "" : obj.CustomerId;
            vo.CustomerNoOfC = obj == null ? "" : obj.CustomerNo;
            vo.CustomerNameOfC = obj == null ? "" : obj.CustomerName;
            if (obj != null)
            {
                vo.MoneyBackDays = obj.MoneyPeriod;
                // The customer's default warehouse fills the field only when no warehouse is
                // chosen yet, so an explicit choice is never overwritten.
                if (string.IsNullOrEmpty(vo.WarehouseId) && !string.IsNullOrEmpty(obj.DefaultWarehouseId))
                {
                    vo.WarehouseId = obj.DefaultWarehouseId;
                    beWarehouseId.Warehouse = GARTEDOR.RPC.PROXY.WarehouseProxy.Get(vo.WarehouseId);
                }
                // Every line is repriced for the new customer, including lines entered before a
                // customer was chosen.
                foreach (StoIoDetail d in vo.DetailList)
                    SetPrice(d);
            }
        }

        private void beWarehouseId_WarehouseChanged(WarehouseButtonEdit sender)
        {
            Warehouse obj = sender.Warehouse;
            vo.WarehouseId = obj == null ? "" : obj.WarehouseId;
            vo.WarehouseNameOfWarehouse = obj == null ? "" : obj.WarehouseName;
        }

        private void rpbtGoodsNo_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            Goods goods;
            if (SelectGoodsForm.Get(out goods) && goods != null)
            {
                // 在新增行上选的商品总是新加一行（正在新增、已有商品的行先结束）
                StoIoDetail obj = gridView1.GetRow(gridView1.FocusedRowHandle) as StoIoDetail;
                // If the focused row is the new-item row and already holds goods (or has no object
                // yet), the editor is closed and a fresh row is added and re-read.
                if (gridView1.IsNewItemRow(gridView1.FocusedRowHandle) && (obj == null || !string.IsNullOrEmpty(obj.GoodsId)))
                {
                    gridView1.CloseEditor();
                    gridView1.AddNewRow();
                    obj = gridView1.GetRow(gridView1.FocusedRowHandle) as StoIoDetail;
                }
                // Only the goods number is set here; the rest of the row is filled in by
                // detail_Changed when the goods number change is reported.
                if (obj != null) obj.GoodsNoOfGoods = goods.GoodsNo;
            }
        }

        private void gridView1_InitNewRow(object sender, InitNewRowEventArgs e)
        {
            StoIoDetail obj = gridView1.GetRow(e.RowHandle) as StoIoDetail;
            obj.BillId = vo.BillId;
            obj.DetailId = Sequence.NewKey();
            // SeqId is taken from the detail count when the row is initialised; the handler is
            // attached once, as in Init.
            obj.SeqId = vo.DetailList.Count;
            obj.Changed -= detail_Changed;
            obj.Changed += detail_Changed;
        }

        private void detail_Changed(StoIoDetail src, StoIoDetail.EventFlag flag)
        {
            switch (flag)
            {
                case StoIoDetail.EventFlag.GoodsNoOfGoods:
                    // An empty goods number is ignored, and the line keeps whatever GoodsId it
                    // had.
                    if (string.IsNullOrEmpty(src.GoodsNoOfGoods)) return;
                    Goods goods = GoodsVO.GetGoodsByNo(src.GoodsNoOfGoods);
                    // An unknown number clears GoodsId, so ValidateInput later drops the line.
                    if (goods == null)
                    {
                        CommonTools.ShowWarning("请输入正确的商品编号！");
                        src.GoodsId = "";
                        return;
                    }
                    Barcode brc;
                    // If no barcode is obtained, GoodsId is cleared in the same way.
                    if (!GetGoodsBarcode.GetBarcode(goods, out brc))
                    {
                        src.GoodsId = "";
                        return;
                    }
                    src.GoodsId = goods.GoodsId;
                    src.GoodsNameOfGoods = goods.GoodsName;
                    src.Color = brc.Color;
                    src.SizeValue = brc.SizeValue;
                    src.Property1 = brc.Property1;
                    src.Property2 = brc.Property2;
                    src.Property3 = brc.Property3;
                    // Price holds the goods' purchase price, while SalePrice comes from SetPrice.
                    // The quantity defaults to 1 only when it is still 0.
                    src.Price = goods.PurchPriceOfP;
                    if (src.Qty == 0) src.Qty = 1;
                    SetPrice(src);
                    break;
                case StoIoDetail.EventFlag.Qty:
                case StoIoDetail.EventFlag.FldSalePrice:
                    // Amount = rounded Qty × SalePrice; for example, 3 × 12.5 gives 37.5. The
                    // header totals are then rebuilt.
                    src.Amount = BizMathUtil.Round(src.Qty * src.SalePrice);
                    Summary();
                    break;
            }
        }

        /// <summary>
        /// 明细的批发价取客户的价格类型
        /// </summary>
        private void SetPrice(StoIoDetail d)
        {
            // Pricing needs both goods and a customer; without either, SalePrice is left
            // unchanged.
            if (string.IsNullOrEmpty(d.GoodsId) || string.IsNullOrEmpty(vo.CustomerId)) return;
            // The customer price comes from GoodsPriceManager and is rounded with
            // BizMathUtil.Round.
            d.SalePrice = BizMathUtil.Round(GoodsPriceManager.GetCustomerGoodsPrice(vo.CustomerId, d.GoodsId));
        }

        protected void Summary()
        {
            // Totals are summed over every detail line; ResetCurrentItem then redraws the footer
            // fields bound to MasterSource.
            double qty = 0, amount = 0;
            foreach (StoIoDetail d in vo.DetailList)
            {
                qty += d.Qty;
                amount += d.Amount;
            }
            vo.Qty = qty;
            vo.Amount = amount;
            ResetCurrentItem(MasterSource);
        }

        protected void AcceptChanges()
        {
            // Moving focus to the title makes the active editor commit its value before the grid
            // editor is closed and both sources end editing.
            lblTitle.Focus();
            gridView1.CloseEditor();
            MasterSource.EndEdit();
            DetailSource.EndEdit();
        }

        /// <summary>
        /// 客户、仓库必填；明细至少一行，每行有商品、数量不为 0
        /// </summary>
        protected virtual bool ValidateInput()
        {
            if (string.IsNullOrEmpty(vo.CustomerId))
            {
                CommonTools.ShowWarning("请选择客户！");
                beCustomerId.Focus();
                return false;
            }
            if (string.IsNullOrEmpty(vo.WarehouseId))
            {
                CommonTools.ShowWarning("请选择发货仓库！");
                beWarehouseId.Focus();
                return false;
            }
            // Lines without goods are removed from vo itself, walking backwards so RemoveAt does
            // not skip the next line. This happens even if a later check fails.
            for (int i = vo.DetailList.Count - 1; i >= 0; i--)
            {
                if (string.IsNullOrEmpty(vo.DetailList[i].GoodsId)) vo.DetailList.RemoveAt(i);
            }
            if (vo.DetailList.Count == 0)
            {
                CommonTools.ShowWarning("请输入发货的商品！");
                return false;
            }
            foreach (StoIoDetail d in vo.DetailList)
            {
                // Only a zero quantity is rejected; any other value passes.
                if (d.Qty == 0)
                {
                    CommonTools.ShowWarning(string.Format("商品[{0}]的数量不能为 0！", d.GoodsNoOfGoods));
                    return false;
                }
            }
            return true;
        }

        #endregion

        #region 动作

        [MethodProperty(MethodName = "保存", Sequence = 3.0d)]
        protected virtual void Save()
        {
            // Order matters: edits are committed, totals recomputed, and only then is the bill
            // validated and sent.
            AcceptChanges();
            Summary();
            if (!ValidateInput()) return;
            StoIo bill;
            bool isAdd = FormParam.Action == "Add";
            // Add inserts and every other action updates; bill receives the header as saved by the
            // server.
            if (isAdd ? StoIoHandler.Insert(vo, out bill) : StoIoHandler.Update(vo, out bill))
            {
                CommonTools.ShowMsg("保存成功");
                // New bills go back to the list as "RefreshNewData" and changed ones as
                // "RefreshData".
                Done(isAdd ? "RefreshNewData" : "RefreshData", bill);
            }
        }

        [MethodProperty(MethodName = "审核", Sequence = 4.0d)]
        private void Audit()
        {
            // These actions work on vo; on failure the dialog stays open with nothing changed
            // locally.
            if (StoIoHandler.Audit(vo)) Done("RefreshData", null);
        }

        [MethodProperty(MethodName = "弃审", Sequence = 5.0d)]
        private void AntiAudit()
        {
            if (StoIoHandler.UnAudit(vo)) Done("RefreshData", null);
        }

        [MethodProperty(MethodName = "作废", Sequence = 6.0d)]
        private void Cancel()
        {
            if (StoIoHandler.Cancel(vo)) Done("RefreshData", null);
        }

        /// <summary>
        /// 立账：审核时未立账的发货单补立客户的应收账
        /// </summary>
        [MethodProperty(MethodName = "立账", Sequence = 7.0d)]
        private void Account()
        {
            // Sends the loaded bill to StoIoHandler.ReceivableAccount and closes with
            // "RefreshData" on success.
            if (StoIoHandler.ReceivableAccount(vo)) Done("RefreshData", null);
        }

        /// <summary>
        /// 取回服务器上的单据（表头）交给列表，关闭窗体
        /// </summary>
        protected void Done(string refresh, StoIo bill)
        {
            // Audit-type actions pass null, so vo.BillId is used. If the server returns nothing,
            // the list is not told, but the dialog still closes.
            StoIoVO saved = StoIoHandler.Get(bill == null ? vo.BillId : bill.BillId);
            if (saved != null)
            {
                StoIo row = new StoIo();
                row.Copy(saved);
                // A new StoIo copied from the saved header is passed to SaleOutListForm together
                // with the refresh action name.
                LoadForm(typeof(SaleOutListForm), refresh, row);
            }
            // IsModified is cleared before closing. A modal dialog returns OK; otherwise the form
            // is closed.
            vo.IsModified = false;
            if (Modal) DialogResult = DialogResult.OK;
            else Close();
        }

        #endregion

        /// <summary>
        /// Builds the header fields in a grid of up to three columns, read-only number and totals,
        /// and the detail grid. The goods-number column gets a button editor, and the new-item row
        /// sits at the top with InitNewRow filling its keys.
        /// </summary>
        private void InitializeComponent()
        {
            SuspendLayout();
            beCustomerId = new CustomerButtonEdit(components);
            beWarehouseId = new WarehouseButtonEdit();
            txtBillDate = new DateEditEx(components);
            txtBillNo = new TextEditEx();
            txtRemark = new TextEditEx();
            txtQty = new TextEditEx();
            txtAmount = new TextEditEx();
            beCustomerId.Properties.Buttons.Add(new EditorButton());
            beWarehouseId.Properties.Buttons.Add(new EditorButton());
            beCustomerId.CustomerChanged += beCustomerId_CustomerChanged;
            beWarehouseId.WarehouseChanged += beWarehouseId_WarehouseChanged;
            beWarehouseId.IsCheckIsStoChecking = true;
            pnlHeader.Height = 72;
            pnlFooter.Height = 36;
            AddField(pnlHeader, "单据编号", txtBillNo, "BillNo", 0, 0);
            AddField(pnlHeader, "发货日期", txtBillDate, "BillDate", 1, 0);
            AddField(pnlHeader, "客户", beCustomerId, null, 2, 0);
            AddField(pnlHeader, "发货仓库", beWarehouseId, null, 0, 1);
            AddField(pnlHeader, "备注", txtRemark, "Remark", 1, 1);
            AddField(pnlFooter, "合计数量", txtQty, "Qty", 0, 0);
            AddField(pnlFooter, "合计金额", txtAmount, "Amount", 1, 0);
            txtBillNo.Properties.ReadOnly = true;
            txtQty.Properties.ReadOnly = true;
            txtAmount.Properties.ReadOnly = true;

            GridControl grid = GridUtil.NewGrid(DockStyle.Fill, false, "GoodsNoOfGoods", "商品编号", "GoodsNameOfGoods", "商品名称",
                "Color", "颜色", "SizeValue", "尺码", "Qty", "数量", "SalePrice", "批发价", "Amount", "金额", "Remark", "备注");
            gridView1 = (GridView)grid.MainView;
            gridView1.OptionsBehavior.Editable = true;
            gridView1.Columns["GoodsNameOfGoods"].OptionsColumn.AllowEdit = false;
            gridView1.Columns["Amount"].OptionsColumn.AllowEdit = false;
            rpbtGoodsNo = new RepositoryItemButtonEdit();
            rpbtGoodsNo.Buttons.Add(new EditorButton());
            rpbtGoodsNo.ButtonClick += rpbtGoodsNo_ButtonClick;
            grid.RepositoryItems.Add(rpbtGoodsNo);
            grid.DataSource = DetailSource;
            gridView1.Columns["GoodsNoOfGoods"].ColumnEdit = rpbtGoodsNo;
            gridView1.OptionsView.NewItemRowPosition = NewItemRowPosition.Top;
            gridView1.OptionsView.ColumnAutoWidth = false;
            gridView1.InitNewRow += gridView1_InitNewRow;
            pnlBody.Controls.Add(grid);

            lblTitle.Caption = "销售发货单";
            ClientSize = new System.Drawing.Size(800, 560);
            Name = "SaleOutEditForm";
            Text = "销售发货单";
            ResumeLayout(false);
        }

        /// <summary>
        /// 在面板的第 col 列、第 row 行放一个标签和输入框；dataMember 不空时绑定到表头
        /// </summary>
        private void AddField(Control panel, string caption, Control edit, string dataMember, int col, int row)
        {
            LabelEx label = new LabelEx();
            label.Text = caption + "：";
            label.AutoSize = false;
            label.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // Columns are 260 px apart and rows 30 px apart, with the editor 72 px right of its
            // label; column 2, row 1 gives the label x = 530, y = 38 and the editor x = 602.
            label.SetBounds(10 + col * 260, 8 + row * 30, 70, 21);
            edit.SetBounds(82 + col * 260, 8 + row * 30, 170, 21);
            // DateEditEx binds through EditValue and other editors through Text, both with
            // formatting enabled; a null dataMember leaves the editor unbound.
            if (dataMember != null) edit.DataBindings.Add(new Binding(edit is DateEditEx ? "EditValue" : "Text", MasterSource, dataMember, true));
            panel.Controls.Add(label);
            panel.Controls.Add(edit);
        }
    }
}
