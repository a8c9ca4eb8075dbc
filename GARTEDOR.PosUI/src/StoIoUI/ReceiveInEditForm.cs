/*
 * Edits one stock bill made of a header (StoIo) and detail lines (StoIoDetail), held together in
 * the field vo. Each load method fetches the bill by id and version through StoIoHandler, then
 * BindUI points MasterSource at the header and DetailSource at the line list, so the
 * designer-bound controls and grid read and write vo directly. Save, Audit, AntiAudit and Cancel
 * first commit pending edits with Focus plus EndEdit, then call the handler. On success they
 * reload the header and refresh the list form by its module name. Changes to a line's quantity or
 * price reach the form through the row's Changed event, which recomputes that line's money and the
 * header totals.
 */
using System;
using System.Windows.Forms;
using GARTEDOR.BaseUI;
using GARTEDOR.CommonData;
using GARTEDOR.MOD;
using GARTEDOR.BLL;
using GARTEDOR.UtilityTools;
using GARTEDOR.SelectData;

namespace GARTEDOR.PosUI.StoIoUI
{
    /// <summary>
    /// 收货单编辑窗体。
    /// </summary>
    [ModuleInfo(ModuleName = "库存管理.调入单", IsShowInMenu = false, IsPop = true, RootModuleName = "库存管理", Image = "调入单")]
    public partial class ReceiveInEditForm : BillBaseForm
    {
        /// <summary>
        /// 新建一个<see cref="ReceiveInEditForm"/>实例。
        /// </summary>
        public ReceiveInEditForm()
        {
            InitializeComponent();
        }
        public ReceiveInEditForm(object formParam)
        {
            InitializeComponent();

            // The as cast leaves the field null when the argument is not a FormParam; Load and
            // Save read formParam.Action, so the form must be built through this constructor with
            // a FormParam.
            this.formParam = formParam as FormParam;
        }
        /// <summary>
        /// 值对象数据。
        /// </summary>
        StoIoVO vo;
        /// <summary>
        /// Set only by the one-argument constructor; its Action string picks which toolbar action
        /// is offered and which save path runs.
        /// </summary>
        private FormParam formParam;
        /// <summary>
        /// 窗体加载事件处理。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MaterialRequistionEditForm_Load(object sender, EventArgs e)
        {
            // Subscribing here means each row that becomes current gets the form's Changed handler
            // attached.
            DetailSource.PositionChanged += new EventHandler(DetailSource_PositionChanged);

            // As in the move out's editor, only the action the bill was opened for is offered (none
            // for 浏览, nor for a bill that failed to load); a bill opened for anything but approval
            // is only looked at, so closing it asks nothing.
            if (formParam.Action != "Audit") this.SetViewState();
            Toolbar.ShowOnly(vo != null ? formParam.Action : "");
        }

        /// <summary>
        /// 单据体，增加一个新行。
        /// </summary>
        [MethodProperty(MethodName = "增行", Sequence = 1)]
        private void AddRow()
        {
            // AddNew appends to vo.DetailList, because BindUI made it the DataSource, and makes
            // the new row current.
            StoIoDetail row = (StoIoDetail)DetailSource.AddNew();

            // Attaches Changed to the new row explicitly. The handler removes before adding, so a
            // PositionChanged already raised by AddNew still leaves one subscription.
            DetailSource_PositionChanged(null, null);
        }

        /// <summary>
        /// 单据体，删除当前行。
        /// </summary>
        [MethodProperty(MethodName = "删行", Sequence = 2)]
        private void DelRow()
        {
            if (DetailSource.Current == null)
                return;

            DetailSource.RemoveCurrent();
            // Totals are recomputed over the remaining lines, so removing the last line sets
            // header Qty and Amount to 0.
            Summary();
        }

        #region 界面操作
        /// <summary>
        /// 新建单据。
        /// </summary>
        protected void Add()
        {
            // Defaults are set on the new header before BindUI, so the bound controls show them
            // from the start.
            vo = new StoIoVO();
            vo.StoIo.BillDate = Global.Now;
            vo.StoIo.IoTypeFlag = "MI";
            vo.StoIo.IoMode = 1;
            vo.StoIo.CreatedBy = Global.User.EmpName;
            vo.StoIo.CreatedTime = Global.Now;
            vo.StoIo.BillStateFlag = "NA";
            BindUI();

            // Must follow BindUI: AddRow relies on DetailSource already being bound to
            // vo.DetailList.
            AddRow();
        }

        /// <summary>
        /// 修改单据。
        /// </summary>
        private void Modify(StoIo obj)
        {
            string msg = "";
            // On failure Get returns null and msg carries the error; the form then drops to view
            // state with vo left null.
            vo = StoIoHandler.Get(obj.BillId, obj.Version, out msg);
            if (vo != null)
            {
                BindUI();
            }
            else
            {
                CommonTools.ShowError(msg);
                this.SetViewState();
            }
        }
        /// <summary>
        /// 加载待审核的单据。
        /// </summary>
        private void Audit(StoIo obj)
        {
            // Same load as Modify, except that a successful load also enables the Audit button.
            string msg = "";
            vo = StoIoHandler.Get(obj.BillId, obj.Version, out msg);
            if (vo != null)
            {
                BindUI();
                Toolbar.EnableButton("Audit");
            }
            else
            {
                CommonTools.ShowError(msg);
                this.SetViewState();
            }
        }
        /// <summary>
        /// 加载待弃审的单据。
        /// </summary>
        private void AntiAudit(StoIo obj)
        {
            string msg = "";
            vo = StoIoHandler.Get(obj.BillId, obj.Version, out msg);
            if (vo != null)
            {
                BindUI();
            }
            else
            {
                CommonTools.ShowError(msg);
                this.SetViewState();
            }         
        }
        /// <summary>
        /// 加载待作废的单据。
        /// </summary>
        private void Cancel(StoIo obj)
        {
            string msg = "";
            vo = StoIoHandler.Get(obj.BillId, obj.Version, out msg);
            if (vo != null)
            {
                BindUI();
            }
            else
            {
                CommonTools.ShowError(msg);
                this.SetViewState();
            }
        }

        private void View(StoIo obj)
        {
            string msg = "";
            vo = StoIoHandler.Get(obj.BillId, obj.Version, out msg);
            if (vo != null)
            {
                BindUI();
            }
            else
            {
                CommonTools.ShowError(msg);
                this.SetViewState();
            }
        }
        /// <summary>
        /// 保存单据。
        /// </summary>
        private void Save()
        {
            // Master then detail validation must pass first. Only the Add and Modify actions save;
            // any other action returns without doing anything.
            if (!ValidateInput())
                return;

            if (formParam.Action == "Add")
                SaveAdd();
            else if (formParam.Action == "Modify")
                SaveModify();
        }
        /// <summary>
        /// 保存新增的单据。
        /// </summary>
        private void SaveAdd()
        {
            // Moving focus out of the grid commits an open cell editor. EndEdit then pushes the
            // pending values into vo before they are read.
            txtBillNo.Focus();
            MasterSource.EndEdit();
            DetailSource.EndEdit();
            // Creator and creation time are overwritten at save time, so they reflect the save
            // rather than when the form was opened.
            vo.StoIo.CreatedBy = Global.User.EmpName;

            vo.StoIo.CreatedTime = Global.Now;
            string msg;

            // The business-date check runs only on insert here; SaveModify goes straight to
            // Update.
            if (!StoBizUtil.IsValidBizDate(vo.StoIo, out msg))
            {
                CommonTools.ShowWarning(msg);
                return;
            }

            StoIo newstoIo = null;
            if (StoIoHandler.Insert(vo, out newstoIo))
            {
                CommonTools.ShowMsg("保存成功");
                this.SetViewState();
            }
        }

        /// <summary>
        /// 保存修改的单据。
        /// </summary>
        private void SaveModify()
        {
            txtBillNo.Focus();
            MasterSource.EndEdit();
            DetailSource.EndEdit();

            StoIo newstoIo = null;
            if (StoIoHandler.Update(vo, out newstoIo))
            {
                CommonTools.ShowMsg("保存成功");
                this.SetViewState();
                // Update may hand back the stored header. When it does, the header is copied into
                // vo in place and the managing list is told to reload.
                if (newstoIo != null)
                {
                    RefreshView(newstoIo);
                    LoadForm("库存管理.调入单管理", "RefreshData", newstoIo);
                }
            }
        }


        [MethodProperty(MethodName = "审核", Sequence = 4)]
        private void Audit()
        {
            // Commits pending edits so the business-date check sees the header as it is on screen.
            txtBillNo.Focus();
            MasterSource.EndEdit();
            DetailSource.EndEdit();

            string msg;
            if (!StoBizUtil.IsValidBizDate(vo.StoIo, out msg))
            {
                CommonTools.ShowWarning(msg);
                return;
            }
            // Approval sends only the header; the lines are not passed to the handler.
            if (StoIoHandler.Audit(vo.StoIo))
            {
                CommonTools.ShowMsg("审核成功");
                this.SetViewState();
                // Only the header is reloaded after approval; lines are unchanged, and RefreshView
                // copies it into the existing vo so the grid keeps its list. The audited bill takes
                // no more line edits, audit or void here; the list that opened it reloads too (the
                // till opens it from its navigation, where there is no list).
                RefreshView(StoIoHandler.GetOnlyMaster(vo.StoIo.BillId));
                Toolbar.DisableButton("AddRow", "DelRow", "Audit", "AntiAudit", "Cancel");
                if (formParam.SourceForm is ListBaseForm) LoadForm("库存管理.调入单管理", "RefreshData", vo.StoIo);
            }
            else CommonTools.ShowMsg("保存失败");
        }
        /// <summary>
        /// 弃审单据
        /// </summary>
        [MethodProperty(MethodName = "弃审", Sequence = 5)]
        private void AntiAudit()
        {
            txtBillNo.Focus();
            MasterSource.EndEdit();
            DetailSource.EndEdit();
            string msg;
            if (!StoBizUtil.IsValidBizDate(vo.StoIo, out msg))
            {
                CommonTools.ShowWarning(msg);
                return;
            }
            if (StoIoHandler.UnAudit(vo.StoIo))
            {
                CommonTools.ShowMsg("保存成功");
                this.SetViewState();

                // Reloads the stored header after the state change, keeps the current lines, and
                // disables only AntiAudit. Unlike Audit, it refreshes the list form without
                // checking where the form was opened from.
                StoIo stoIo = StoIoHandler.GetOnlyMaster(vo.StoIo.BillId);
                RefreshView(stoIo);
                Toolbar.DisableButton("AntiAudit");
                LoadForm("库存管理.调入单管理", "RefreshData", vo.StoIo);
            }
            else
            {
                CommonTools.ShowError("弃审失败！");
            }
        }
        /// <summary>
        /// 作废单据
        /// </summary>
        [MethodProperty(MethodName = "作废", Sequence = 6)]
        private void Cancel()
        {
            txtBillNo.Focus();
            MasterSource.EndEdit();
            DetailSource.EndEdit();
            string msg;
            if (!StoBizUtil.IsValidBizDate(vo.StoIo, out msg))
            {
                CommonTools.ShowWarning(msg);
                return;
            }
            // Same sequence as AntiAudit, but no toolbar button is disabled afterwards.
            if (StoIoHandler.Cancel(vo.StoIo))
            {
                CommonTools.ShowMsg("作废成功");
                this.SetViewState();
                StoIo stoIo = StoIoHandler.GetOnlyMaster(vo.StoIo.BillId);
                RefreshView(stoIo);

                LoadForm("库存管理.调入单管理", "RefreshData", vo.StoIo);
            }
            else
            {
                CommonTools.ShowError("作废失败");
            }
        }

        #endregion


        /// <summary>
        /// 验证界面输入的数据。
        /// </summary>
        /// <returns></returns>
        private bool ValidateInput()
        {
            string msg;
            // The master check runs first, so a header error hides any line errors. Only the first
            // message found is shown.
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

            return true;
        }

        /// <summary>
        /// 验证单据头。
        /// </summary>
        /// <param name="msg"></param>
        /// <returns></returns>
        private bool ValidateMaster(out string msg)
        {
            // Warehouse, then employee, then the header's own Verify: the first failure sets msg
            // and stops.
            if (string.IsNullOrEmpty(vo.StoIo.WarehouseId))
            {
                msg = "请输入领料的仓库。\r\n";
                return false;
            }
            if (string.IsNullOrEmpty(vo.StoIo.EmpId))
            {
                msg = "请输入领料人。\r\n";
                return false;
            }

            if (!vo.StoIo.Verify(out msg)) return false;

            // msg is null whenever the method returns true.
            msg = null;
            return true;
        }

        private bool ValidateDetail(out string msg)
        {
            // An empty line list passes. Otherwise the first bad line stops the scan.
            foreach (StoIoDetail row in vo.DetailList)
            {
                if (string.IsNullOrEmpty(row.GoodsId))
                {
                    msg = "请输入商品编号。";
                    return false;
                }

                // Zero is rejected along with negatives, so every saved line has a positive
                // quantity.
                if (row.Qty <= 0)
                {
                    msg = "请输入领料数量。";
                    return false;
                }

                if (!row.Verify(out msg)) return false;
            }

            msg = null;
            return true;
        }
        #region 表体事件

        /// <summary>
        /// 表体行改变事件。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DetailSource_PositionChanged(object sender, EventArgs e)
        {
            // Removing before adding keeps a row at one subscription however often it becomes
            // current. Rows that lose focus keep theirs, so they still report changes.
            if ((StoIoDetail)DetailSource.Current != null)
            {
                ((StoIoDetail)DetailSource.Current).Changed -= new StoIoDetail.ChangedHandler(StoIoEditForm_Changed);
                ((StoIoDetail)DetailSource.Current).Changed += new StoIoDetail.ChangedHandler(StoIoEditForm_Changed);
            }
        }

        /// <summary>
        /// 单据表体事件。
        /// </summary>
        /// <param name="src"></param>
        /// <param name="flag"></param>
        private void StoIoEditForm_Changed(StoIoDetail src, StoIoDetail.EventFlag flag)
        {
            // The handler is detached from the current row while it runs, so its own writes to the
            // row (SetGoods, CalcMoney) do not re-enter it. The finally block reattaches it, even
            // after the early return.
            try
            {
                ((StoIoDetail)DetailSource.Current).Changed -= new StoIoDetail.ChangedHandler(StoIoEditForm_Changed);

                if (flag == StoIoDetail.EventFlag.DataChanged_GoodsNO)
                {
                    if (string.IsNullOrEmpty(vo.StoIo.WarehouseId))
                    {
                        CommonTools.ShowWarning("请输入仓库");
                        return;
                    }
                    // Fills the row's goods fields from the typed goods number. An empty GoodsId
                    // afterwards is treated as no match.
                    StoIoUtil.SetGoods(src, src.GoodsNoOfGoods);
                    if (src.GoodsId == "")
                    {
                        CommonTools.ShowWarning("请输入正确的商品编号！"); 
                    }
                }

                if (flag == StoIoDetail.EventFlag.DataChanged_Qty ||
                    flag == StoIoDetail.EventFlag.DataChanged_Price)
                {
                    // Works on DetailSource.Current rather than src, so it assumes the changed row
                    // is the current one.
                    CalcMoney((StoIoDetail)DetailSource.Current);

                    Summary();

                    // Both the header totals and the edited grid row are refreshed so the new
                    // Amount and the new sums appear at once.
                    this.ResetCurrentItem(MasterSource);
                    this.ResetCurrentItem(DetailSource, gridView1);
                }
            }
            finally
            {
                ((StoIoDetail)DetailSource.Current).Changed += new StoIoDetail.ChangedHandler(StoIoEditForm_Changed);
            }
        }

        void CalcMoney(StoIoDetail row)
        {
            // Amount is price times quantity, rounded by BizMathUtil; for example, Price 11.3 and
            // Qty 10 give 113.
            row.Amount = BizMathUtil.Round(row.Price * row.Qty);
            // TaxAmount is the tax already included in Amount, rounded to 2 places: with Amount
            // 113 and TaxRate 0.13, 113 / 1.13 = 100, and 100 × 0.13 = 13.00.
            row.TaxAmount = Math.Round((row.Amount / (1 + row.TaxRate)) * (row.TaxRate), 2);
        }

        void Summary()
        {
            // Lines (Qty 2, Amount 20) and (Qty 3, Amount 45) give header Qty 5 and Amount 65.
            // Resetting MasterSource updates the header fields bound to Qty and Amount.
            double qty = 0;
            double amount = 0;
            foreach (StoIoDetail det in vo.DetailList)
            {
                qty += det.Qty;
                amount += det.Amount;
            }
            vo.StoIo.Qty = qty;
            vo.StoIo.Amount = amount;
            this.ResetCurrentItem(MasterSource);
        }
        #endregion

        #region 界面事件

        private void beWareHouseName_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            Warehouse t;
            if (SelectWarehouseForm.GetWarehouses(out t))
            {
                // The id is what ValidateMaster checks; the name and Text only update what is
                // shown.
                vo.StoIo.WarehouseId = t.WarehouseId;
                vo.StoIo.WarehouseNameOfWarehouse = t.WarehouseName;
                this.beWareHouseName.Text = t.WarehouseName;
            }

            // Runs even when the selection is cancelled, which just re-reads the unchanged header.
            ResetCurrentItem(MasterSource);
        }

        private void buttonEditEx2_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            Employee t;
            if (SelectEmployeeForm.Get(out t))
            {
                vo.StoIo.EmpId = t.EmpId;
                vo.StoIo.EmpNameOfEmp = t.EmpName;
                this.beEmpName.Text = t.EmpName;
            }

            ResetCurrentItem(MasterSource);
        }

        private void beSupplier_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            Supplier t = new Supplier();
            if (SelectSupplierForm.Get(out t))
            {
                // MasterSource.Current is vo.StoIo after BindUI, so this writes the supplier onto
                // the same header object that is saved.
                StoIo sio = (StoIo)MasterSource.Current;
                sio.SupplierId = t.SupplierId;
                sio.SupplierNameOfSupplier = t.SupplierName;
                sio.SupplierNoOfSupplier = t.SupplierNo;
            }

            ResetCurrentItem(MasterSource);
        }

        private void rbtnGoodsNo_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Goods selection requires a warehouse first, the same rule the goods-number change
            // handler applies.
            if (string.IsNullOrEmpty(vo.StoIo.WarehouseId))
            {
                CommonTools.ShowWarning("请输入仓库");
                return;
            }
            Goods t = new Goods();
            if (SelectGoodsForm.Get(out t))
            {
                // Writes id, number and name straight onto the current line; ResetCurrentItem then
                // repaints it in gridView1.
                StoIoDetail row = (StoIoDetail)DetailSource.Current;

                row.GoodsId = t.GoodsId;
                row.GoodsNoOfGoods = t.GoodsNo;
                row.GoodsNameOfGoods = t.GoodsName;
            }

            ResetCurrentItem(DetailSource, gridView1);
        }


        private void rbtnLocation_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
        }
        #endregion

        /// <summary>
        /// 构建界面。
        /// </summary>
        private void BindUI()
        {
            MasterSource.DataSource = vo.StoIo;
            DetailSource.DataSource = vo.DetailList;

            // Leaves the form in edit state; callers that only display the bill call SetViewState
            // afterwards.
            this.SetEditState();
        }
        /// <summary>
        /// 刷新显示。
        /// </summary>
        /// <param name="newVO"></param>
        private void RefreshView(StoIoVO newVO)
        {
            // Replaces vo completely, unlike the StoIo overload, which copies into the existing
            // header.
            vo = newVO;
            BindUI();
            this.SetViewState();
        }

        private void RefreshView(StoIo stoIo)
        {
            // Copies the header into the current vo in place and keeps the loaded lines. The same
            // header stays bound and Copy raises no change, so its controls are refreshed by hand;
            // what was read back is no unsaved change.
            vo.StoIo.Copy(stoIo);
            BindUI();
            // Passing false tells the binding source that only the values changed, not the
            // property list, so the bound controls simply re-read them.
            MasterSource.ResetBindings(false);
            this.SetViewState();
            vo.StoIo.IsModified = false;
            vo.DetailList.IsModified = false;
        }
    }
}
