/*
 * Edits one goods-out note held in a StoIoVO, which pairs a StoIo master with a DetailList of
 * StoIoDetail rows. Add builds a new note in memory, and the private loaders fetch an existing one
 * by bill id and version. BindUI points MasterSource and DetailSource at vo.StoIo and
 * vo.DetailList, so every toolbar action first moves focus and ends edits on both sources before
 * it reads vo. Each detail row reached in the grid gets Detail_Changed attached. A quantity or
 * price change recomputes that row's amounts, and Summary then rebuilds the master totals.
 * formParam.Action, read at load and at save, decides which buttons show and which save path runs.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using GARTEDOR.SelectData;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using GARTEDOR.BaseUI;
using GARTEDOR.BLL;
using GARTEDOR.CommonData;
using GARTEDOR.MOD;
using GARTEDOR.UtilityTools;
using System;

namespace GARTEDOR.PosUI.StoIoUI
{
    [ModuleInfo(ModuleName = "销售管理.发货单", IsShowInMenu = false, IsPop = true, Image = "调出单")]

    public class ReceiveOutEditForm : BillBaseForm
    {
        /// <summary>
        /// The one note being edited. Add and every loader replace it, and so does
        /// RefreshView(StoIoVO). A failed load sets it to null, and SetActionButton then hides
        /// every action.
        /// </summary>
        private GARTEDOR.MOD.StoIoVO vo;
        /// <summary>
        /// The opening parameter, cast with as, so a null argument or any other type leaves it
        /// null. Its Action string selects the toolbar layout and the save path, and its SourceForm
        /// decides whether Audit refreshes the list form.
        /// </summary>
        private GARTEDOR.CommonData.FormParam formParam;

        /// <summary>
        /// This path passes null, so formParam stays null when the form is built without an
        /// argument.
        /// </summary>
        public ReceiveOutEditForm() : this(null)
        { }
        public ReceiveOutEditForm(object formParam)
        {
            // Creates the controls and their bindings to MasterSource and DetailSource. BindUI
            // later points those sources at vo.
            InitializeComponent();
            this.formParam = formParam as GARTEDOR.CommonData.FormParam;
        }




        #region 窗体装载事件
        /// <summary>
        /// Hooks row position changes so that each row the grid moves onto gets Detail_Changed. It
        /// then lays out the toolbar from formParam.Action and vo.
        /// </summary>
        private void MaterialRequistionEditForm_Load(object sender, EventArgs e)
        {
            DetailSource.PositionChanged += new EventHandler(DetailSource_PositionChanged);
            SetActionButton();
        }
        #endregion

        #region Toolbar方法
        [GARTEDOR.CommonData.MethodProperty(MethodName = "增行", Sequence = 1)]
        private void AddRow()
        {
            // AddNew appends through DetailSource, so the row lands in vo.DetailList only after
            // BindUI has set DetailSource to that list. vo must already be set, because the next
            // line reads its BillId.
            StoIoDetail row = (StoIoDetail)DetailSource.AddNew();
            row.BillId = vo.StoIo.BillId;
            // Every row gets its own GUID as DetailId, so rows can be told apart before the note
            // is ever saved.
            row.DetailId = System.Guid.NewGuid().ToString();
            // AddNew does not on its own give the new row a change handler. This call attaches
            // Detail_Changed, so quantity and price edits on the new row update the totals.
            DetailSource_PositionChanged(null, null);    // 增行后挂接明细变更事件
        }

        [GARTEDOR.CommonData.MethodProperty(MethodName = "删行", Sequence = 2)]
        private void DelRow()
        {
            // Nothing is removed when no row is current, and the totals stay as they are.
            if (DetailSource.Current == null) return;
            DetailSource.RemoveCurrent();
            // The totals are rebuilt after the removal, so the deleted row's Qty and Amount drop
            // out of the master.
            Summary();
        }
        #region 状态操作
        // 单据增加状态初始化窗体并设定工具条
        public void Add(int s)
        {
            vo = new StoIoVO();
            // The bill id is created here, before AddRow, because every new detail row copies it
            // as its BillId.
            vo.StoIo.BillId = System.Guid.NewGuid().ToString();
            // BillDate and CreatedTime both take Global.Now, so a new note starts dated at the
            // moment it is opened.
            vo.StoIo.BillDate = Global.Now;
            // IoTypeFlag, IoMode and BillStateFlag get these fixed values on every new note.
            // BillNo is not set here.
            vo.StoIo.IoTypeFlag = "MO";
            vo.StoIo.IoMode = -1;
            vo.StoIo.CreatedBy = Global.User.EmpName;
            vo.StoIo.CreatedTime = Global.Now;
            vo.StoIo.BillStateFlag = "NA";

            // BindUI must come before AddRow. AddRow adds through DetailSource, and until BindUI
            // runs that source is not bound to vo.DetailList.
            BindUI();
            AddRow();   // 增加明细行
        }
        /**
        * 明细列表中选择修改行时调用初始化窗体
        */
        private void Modify(StoIo obj)
        {
            string errorText = "";
            // Loads the full note, master and details, for the given id and version. A null result
            // comes with errorText; the message is shown and the form goes to view state with vo
            // set to null.
            vo = StoIoHandler.Get(obj.BillId, obj.Version, out errorText);
            if (vo != null)
            {
                BindUI();
            }
            else
            {
                CommonTools.ShowError(errorText);
                SetViewState();
            }
        }
        /**
         * 明细列表中选择审核行时调用初始化窗体
         */
        private void Audit(StoIo obj)
        {
            string errorText = "";
            // Same load-or-fail path as Modify.
            vo = StoIoHandler.Get(obj.BillId, obj.Version, out errorText);
            if (vo != null)
            {
                BindUI();
            }
            else
            {
                CommonTools.ShowError(errorText);
                SetViewState();
            }
        }
        /**
         * 明细列表中选择弃审行时调用初始化窗体
         */
        private void AntiAudit(StoIo obj)
        {
            string errorText = "";
            // Same load-or-fail path as Modify.
            vo = StoIoHandler.Get(obj.BillId, obj.Version, out errorText);
            if (vo != null)
            {
                BindUI();
            }
            else
            {
                CommonTools.ShowError(errorText);
                SetViewState();
            }
        }
        /**
         * 明细列表中选择作废行时调用初始化窗体
         */
        private void Cancel(StoIo obj)
        {
            string errorText = "";
            // Same load-or-fail path as Modify.
            vo = StoIoHandler.Get(obj.BillId, obj.Version, out errorText);
            if (vo != null)
            {
                BindUI();
            }
            else
            {
                CommonTools.ShowError(errorText);
                SetViewState();
            }
        }
        /**
         * 明细列表中选择查看行时调用初始化窗体
         */
        private void View(StoIo obj)
        {
            string errorText = "";
            // Same load-or-fail path as Modify.
            vo = StoIoHandler.Get(obj.BillId, obj.Version, out errorText);
            if (vo != null)
            {
                BindUI();
            }
            else
            {
                CommonTools.ShowError(errorText);
                SetViewState();
            }
        }

        [GARTEDOR.CommonData.MethodProperty(MethodName = "保存", Sequence = 3)]
        private void Save()
        {
            // Validation runs before the Action branch, so a note that fails ValidateInput reaches
            // neither SaveAdd nor SaveModify.
            if (!ValidateInput()) return;
            // Only the Add and Modify actions save. Any other action value falls through without
            // doing anything.
            if (formParam.Action == "Add")
            {
                SaveAdd();
            }
            else if (formParam.Action == "Modify")
            {
                SaveModify();
            }
        }

        /// <summary>
        /// When Insert returns false, nothing is shown here and the form stays in its current
        /// state.
        /// </summary>
        private void SaveAdd()
        {
            // Moving focus off the grid and ending edits on both sources commits any value still
            // held in an editor. Without this, vo could be saved without the last typed value. The
            // same order is used before audit, unaudit and void.
            txtBillNo.Focus();
            MasterSource.EndEdit();
            DetailSource.EndEdit();
            // For a new note, the creator and creation time are stamped again at save time, not
            // kept from when the form was opened.
            vo.StoIo.CreatedBy = Global.User.EmpName;
            vo.StoIo.CreatedTime = Global.Now;

            string errMsg;
            // The business date is checked after the edits are committed, so the check reads the
            // committed BillDate. A failed check shows its message and leaves the note unsaved.
            if (!StoBizUtil.IsValidBizDate(vo.StoIo, out errMsg))
            {
                CommonTools.ShowWarning(errMsg);
                return;
            }

            StoIo parentNew = null;
            // Insert receives the whole vo, master and detail list together. Only a true result
            // switches the form to view state.
            if (StoIoHandler.Insert(vo, out parentNew))
            {
                CommonTools.ShowMsg("保存成功");
                SetViewState();
            }
        }
        /// <summary>
        /// Unlike SaveAdd and the audit actions, this path runs no business-date check before the
        /// handler call.
        /// </summary>
        private void SaveModify()
        {
            txtBillNo.Focus();
            MasterSource.EndEdit();
            DetailSource.EndEdit();

            StoIo parentNew = null;
            // A false result from Update leaves the form as it was, with no message.
            if (StoIoHandler.Update(vo, out parentNew))
            {
                CommonTools.ShowMsg("保存成功");
                SetViewState();
                // The form refreshes, and the list form is told to reload, only when Update
                // returns a new master record.
                if (parentNew != null)
                {
                    // Copies the returned master into vo.StoIo and keeps the detail list that is
                    // already loaded.
                    RefreshView(parentNew);
                    // LoadForm is called with the list form's module name, the method name
                    // RefreshData and the new master as its one argument.
                    LoadForm("库存管理.调出单管理", "RefreshData", new object[] { parentNew });
                }
            }
        }
        [GARTEDOR.CommonData.MethodProperty(MethodName = "审核", Sequence = 4, FormState = FormStateType.Modify)]
        private void Audit()
        {
            txtBillNo.Focus();
            MasterSource.EndEdit();
            DetailSource.EndEdit();

            string errMsg;
            // Same date rule as SaveAdd. A failed check returns before the handler is called, so
            // the note's state is not changed.
            if (!StoBizUtil.IsValidBizDate(vo.StoIo, out errMsg))
            {
                CommonTools.ShowWarning(errMsg);
                return;
            }

            if (StoIoHandler.Audit(vo))
            {
                CommonTools.ShowMsg("审核成功");
                SetViewState();
                // After a successful audit, the master is reloaded so that the audit fields and
                // state are shown. The list form that opened the bill then reloads too; the till
                // opens it from its navigation, where there is no list.
                RefreshView(StoIoHandler.GetOnlyMaster(vo.BillId));
                // The button is disabled only after a successful audit, and only after the view
                // has been refreshed.
                Toolbar.DisableButton("Audit");
                if (formParam.SourceForm is ListBaseForm) LoadForm("库存管理.调出单管理", "RefreshData", new object[] { vo.StoIo });
            }
            else
                CommonTools.ShowMsg("保存失败");
        }
        [GARTEDOR.CommonData.MethodProperty(MethodName = "弃审", Sequence = 5, FormState = FormStateType.Modify)]
        private void AntiAudit()
        {
            txtBillNo.Focus();
            MasterSource.EndEdit();
            DetailSource.EndEdit();

            string errMsg;
            if (!StoBizUtil.IsValidBizDate(vo.StoIo, out errMsg))
            {
                CommonTools.ShowWarning(errMsg);
                return;
            }

            // UnAudit gets the whole vo once its business date has passed the same check as Audit.
            if (StoIoHandler.UnAudit(vo))
            {
                CommonTools.ShowMsg("保存成功");
                SetViewState();
                // Only the master is reloaded. The detail rows already in vo stay bound.
                StoIo c = StoIoHandler.GetOnlyMaster(vo.BillId);
                RefreshView(c);
                // Unlike Audit, the list form is asked to reload every time, whatever SourceForm
                // is.
                LoadForm("库存管理.调出单管理", "RefreshData", new object[] { vo.StoIo });
            }
            else
            {
                CommonTools.ShowError("弃审失败！");
            }
        }
        [GARTEDOR.CommonData.MethodProperty(MethodName = "作废", Sequence = 6)]
        private void Cancel()
        {
            txtBillNo.Focus();
            MasterSource.EndEdit();
            DetailSource.EndEdit();

            string errMsg;
            if (!StoBizUtil.IsValidBizDate(vo.StoIo, out errMsg))
            {
                CommonTools.ShowWarning(errMsg);
                return;
            }

            // Cancel gets the whole vo once its business date has passed the same check as Audit.
            if (StoIoHandler.Cancel(vo))
            {
                CommonTools.ShowMsg("作废成功");
                SetViewState();
                // Same reload as AntiAudit: the master alone is copied into vo.StoIo before the
                // list refresh.
                StoIo c = StoIoHandler.GetOnlyMaster(vo.BillId);
                RefreshView(c);
                LoadForm("库存管理.调出单管理", "RefreshData", new object[] { vo.StoIo });
            }
            else
            {
                CommonTools.ShowError("作废失败");
            }
        }
        #endregion
        #endregion
        #region 输入校验

        /// <summary>
        /// The master is checked first, then the details. The first failing rule stops the check,
        /// and its message is shown as a warning.
        /// </summary>
        private bool ValidateInput()
        {
            string err;
            if (!ValidateMaster(out err))
            {
                CommonTools.ShowWarning(err);
                return false;
            }
            if (!ValidateDetail(out err))
            {
                CommonTools.ShowWarning(err);
                return false;
            }
            return true;
        }
        /// <summary>
        /// Warehouse and sender are required before the model's own Verify runs. Its message is
        /// returned unchanged.
        /// </summary>
        private bool ValidateMaster(out string msg)
        {
            //主单非空校验
            if (String.IsNullOrEmpty(vo.StoIo.WarehouseId))
            {
                msg = "请输入发货的仓库。\r\n";
                return false;
            }
            if (String.IsNullOrEmpty(vo.StoIo.EmpId))
            {
                msg = "请输入发货人。\r\n";
                return false;
            }
            // Verify writes its own message into msg. On success, msg is set back to null below,
            // so a caller never gets Verify's text with a true result.
            if (!vo.StoIo.Verify(out msg))
                return false;
            msg = null;
            return true;
        }
        /// <summary>
        /// Each row needs a goods id and a quantity above zero, and must pass its own Verify.
        /// Checking stops at the first bad row. An empty detail list passes this check.
        /// </summary>
        private bool ValidateDetail(out string msg)
        {
            //明细非空校验			
            foreach (StoIoDetail inf in vo.DetailList)
            {
                // GoodsId is checked rather than the typed goods number. A number that matched no
                // goods leaves GoodsId empty, as Detail_Changed warns, and that row fails here.
                if (String.IsNullOrEmpty(inf.GoodsId))
                {
                    msg = "请输入商品编号。";
                    return false;
                }
                // Zero and negative quantities both fail. For example, Qty 0 stops the save with
                // the quantity message.
                if (inf.Qty <= 0)
                {
                    msg = "请输入发货数量。";
                    return false;
                }

                if (!inf.Verify(out msg))
                    return false;
            }
            msg = null;
            return true;
        }

        #endregion

        #region 业务功能相关私有方法
        /// <summary>
        /// Both arguments are ignored, which lets AddRow call this directly with two nulls.
        /// </summary>
        void DetailSource_PositionChanged(object sender, EventArgs e)
        {
            // The handler is removed before it is added, so a row never holds more than one
            // subscription, however often its position is revisited. Without the removal, each
            // revisit would run the amount calculation one extra time.
            if ((StoIoDetail)DetailSource.Current != null)
            {
                ((StoIoDetail)DetailSource.Current).Changed -= new GARTEDOR.MOD.StoIoDetail.ChangedHandler(Detail_Changed);
                ((StoIoDetail)DetailSource.Current).Changed += new GARTEDOR.MOD.StoIoDetail.ChangedHandler(Detail_Changed);
            }
        }
        /// <summary>
        /// Handles field changes on one detail row. A goods number change looks the goods up. A
        /// quantity or price change recalculates the row amounts, then the master totals, then
        /// refreshes both bindings.
        /// </summary>
        private void Detail_Changed(StoIoDetail src, StoIoDetail.EventFlag flag)
        {
            try
            {
                // The handler is taken off while it works, so writes it makes to src, such as
                // SetGoods filling the row, do not raise Changed back into it. The finally block
                // puts it back on every exit, including the early return for a missing warehouse.
                src.Changed -= new StoIoDetail.ChangedHandler(Detail_Changed);
                if (flag == StoIoDetail.EventFlag.GoodsNoChanged)
                {
                    // This checks WarehouseId, the same field that rbtnGoodsNo_ButtonClick and
                    // ValidateMaster check.
                    if (String.IsNullOrEmpty(vo.StoIo.WarehouseId))
                    {
                        CommonTools.ShowWarning("请输入仓库");
                        return;
                    }
                    // SetGoods fills the row from the typed goods number. If GoodsId comes back
                    // empty, the number did not match any goods; the row is kept and only a
                    // warning is shown.
                    StoIoUtil.SetGoods(src, src.GoodsNoOfGoods);
                    if (src.GoodsId == "")
                    {
                        CommonTools.ShowWarning("请输入正确的商品编号！");
                    }
                }
                // A goods number change and a quantity or price change are separate flags, so one
                // event runs at most one of the two blocks.
                if (flag == StoIoDetail.EventFlag.QtyChanged ||
                    flag == StoIoDetail.EventFlag.PriceChanged)
                {
                    // The recalculation uses the current row rather than src. The two are the same
                    // row only while the edited row is the one with focus.
                    CalcMoney((StoIoDetail)DetailSource.Current);
                    // Summary runs after CalcMoney so the new row Amount is part of the master
                    // total.
                    Summary();
                    this.ResetCurrentItem(MasterSource);
                    // Redraws the edited row in gridView1 so the new Amount shows without moving
                    // focus.
                    this.ResetCurrentItem(DetailSource, gridView1);
                }

            }
            finally
            {
                src.Changed += new StoIoDetail.ChangedHandler(Detail_Changed);
            }
        }
        /// <summary>
        /// Amount is treated as tax-inclusive. TaxAmount is the tax share of Amount, rounded to 2
        /// places. Example: if Amount is 113 and TaxRate is 0.13, TaxAmount = 113 / 1.13 × 0.13 =
        /// 13.00. If TaxRate is 0, TaxAmount is 0.
        /// </summary>
        private void CalcMoney(StoIoDetail row)
        {
            // Amount is set first because TaxAmount on the next line is built from the rounded
            // Amount. For example, Price 56.5 and Qty 2 give 113 before BizMathUtil.Round is
            // applied.
            row.Amount = BizMathUtil.Round(row.Price * row.Qty);
            row.TaxAmount = Math.Round(row.Amount / (1 + row.TaxRate) * row.TaxRate, 2);
        }
        /// <summary>
        /// The master Qty and Amount are always rebuilt from every detail row, never adjusted by a
        /// difference. An empty detail list gives 0 for both. Deleting a row therefore needs only
        /// this one call.
        /// </summary>
        private void Summary()
        {
            double qty = 0;
            double amount = 0;
            //金额合计
            foreach (StoIoDetail row in vo.DetailList)
            {
                // Example: rows with (Qty 2, Amount 113) and (Qty 3, Amount 60) give a master Qty
                // of 5 and an Amount of 173. TaxAmount is not totalled.
                qty += row.Qty;
                amount += row.Amount;
            }
            vo.StoIo.Qty = qty;
            vo.StoIo.Amount = amount;
            this.ResetCurrentItem(MasterSource);
        }
        #endregion
        #region 事件处理
        /// <summary>
        /// The picker fills InWarehouseId and WarehouseNameOfInW. WarehouseId, which validation and
        /// goods entry check, is not changed here. The binding is reset even when the picker
        /// returns false.
        /// </summary>
        private void beWareHouseName_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            GARTEDOR.MOD.Warehouse data;
            if (SelectWarehouseForm.GetShops(out data))
            {
                vo.StoIo.InWarehouseId = data.WarehouseId;
                vo.StoIo.WarehouseNameOfInW = data.WarehouseName;
                beWarehouseName.Text = data.WarehouseName;
            }
            this.ResetCurrentItem(MasterSource);
        }
        /// <summary>
        /// Fills EmpId, which ValidateMaster requires, together with the name shown in beEmpName.
        /// </summary>
        private void buttonEditEx2_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            GARTEDOR.MOD.Employee data;
            if (SelectEmployeeForm.Get(out data))
            {
                vo.StoIo.EmpId = data.EmpId;
                vo.StoIo.EmpNameOfEmp = data.EmpName;
                beEmpName.Text = data.EmpName;
            }
            this.ResetCurrentItem(MasterSource);
        }
        private void beSupplier_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // The new Supplier is only a placeholder for the out parameter, and
            // SelectSupplierForm.Get overwrites it.
            Supplier info = new Supplier();
            if (SelectSupplierForm.Get(out info))
            {
                // The supplier is written to the object bound to MasterSource rather than to
                // vo.StoIo. The two are the same only while BindUI has been the last to set the
                // data source.
                StoIo row = (StoIo)MasterSource.Current;
                row.SupplierId = info.SupplierId;
                row.SupplierNameOfSupplier = info.SupplierName;
                row.SupplierNoOfSupplier = info.SupplierNo;
            }
            this.ResetCurrentItem(MasterSource);
        }

        private void rbtnGoodsNo_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Goods can be picked only after a warehouse is chosen. The same rule applies to typed
            // goods numbers in Detail_Changed.
            if (String.IsNullOrEmpty(vo.StoIo.WarehouseId))
            {
                CommonTools.ShowWarning("请输入仓库");
                return;
            }
            // Same placeholder pattern as the supplier picker; the out argument replaces this
            // instance.
            Goods info = new Goods();
            if (SelectGoodsForm.Get(out info))
            {
                // The picked goods are written to the current row directly. The row's Changed
                // event is not what carries them, so the view is reset by hand afterwards.
                StoIoDetail row = (StoIoDetail)DetailSource.Current;
                // Only GoodsId, the number and the name are copied from the pick. Price is not set
                // here, so Amount stays as it was until Qty or Price changes.
                row.GoodsId = info.GoodsId;
                row.GoodsNoOfGoods = info.GoodsNo;
                row.GoodsNameOfGoods = info.GoodsName;
            }
            this.ResetCurrentItem(DetailSource, gridView1);
        }
        private void rbtnLocation_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {

        }
        #endregion

        #region 私有方法
        /// <summary>
        /// Add, every loader and both RefreshView overloads go through this method. It leaves the
        /// form in edit state, and each RefreshView overload then switches it to view state
        /// straight after.
        /// </summary>
        private void BindUI()
        {
            MasterSource.DataSource = vo.StoIo;
            DetailSource.DataSource = vo.DetailList;
            this.SetEditState();
        }

        private void RefreshView(StoIoVO newVO)
        {
            // Replaces vo as a whole, so the new master and the new detail list are both bound.
            vo = newVO;
            BindUI();
            this.SetViewState();
        }

        /// <summary>
        /// Copies the new master values into the existing vo, so the loaded detail list stays
        /// bound; the same master stays bound and Copy raises no change, so its controls are
        /// refreshed by hand. The overload that takes a StoIoVO replaces vo as a whole.
        /// </summary>
        private void RefreshView(StoIo stoIo)
        {
            // The Copy target is the vo.StoIo instance already bound, so the reference that
            // MasterSource holds does not change.
            vo.StoIo.Copy(stoIo);
            BindUI();
            // Passing false refreshes the bound values only, not the property list, which is
            // enough because the StoIo type is unchanged.
            MasterSource.ResetBindings(false);
            this.SetViewState();
        }
        /**
         * 设置工具栏按钮状态
         */
        private void SetActionButton()
        {
            // Each branch hides the actions it does not offer. An Action value outside these cases
            // leaves the toolbar as designed. For example, Audit with a loaded vo leaves Audit as
            // the only action shown.
            if (formParam.Action == "Add" || formParam.Action == "Modify")
            {
                Toolbar.EnableButton("AddRow", "DelRow", "Save");
                Toolbar.HideButton("Audit", "AntiAudit", "Cancel");
            }
            else if (formParam.Action == "Audit")
            {
                Toolbar.HideButton("AddRow", "DelRow", "Save", "AntiAudit", "Cancel");
                Toolbar.EnableButton("Audit");
            }
            else if (formParam.Action == "AntiAudit")
            {
                Toolbar.HideButton("AddRow", "DelRow", "Save", "Audit", "Cancel");
                Toolbar.EnableButton("AntiAudit");
            }
            else if (formParam.Action == "Cancel")
            {
                Toolbar.HideButton("AddRow", "DelRow", "Save", "Audit", "AntiAudit");
                Toolbar.EnableButton("Cancel");
            }
            // 浏览, and a bill that failed to load, offer no action.
            if (formParam.Action == "View" || vo == null)
            {
                Toolbar.HideButton("AddRow", "DelRow", "Save", "Audit", "AntiAudit", "Cancel");
            }
        }
        #endregion

        #region 窗体设计器生成的代码
        /// <summary>
        /// The numbered names carry no role of their own; the bindings in InitializeComponent give
        /// it. txtBillNo shows BillNo and dateEditEx1 shows BillDate. textEditEx2 and textEditEx3
        /// show the master Qty and Amount that Summary writes.
        /// </summary>
        private GARTEDOR.UtilityControls.LabelEx labelEx14;
        private GARTEDOR.UtilityControls.TextEditEx txtBillNo;
        private GARTEDOR.UtilityControls.LabelEx labelEx8;
        private GARTEDOR.UtilityControls.LabelEx labelEx3;
        private GARTEDOR.UtilityControls.LabelEx labelEx2;
        private GARTEDOR.UtilityControls.LabelEx labelEx1;
        private GARTEDOR.UtilityControls.DateEditEx dateEditEx1;
        private GARTEDOR.UtilityControls.TextEditEx textEditEx10;
        private GARTEDOR.UtilityControls.LabelEx labelEx9;
        private GARTEDOR.UtilityControls.LabelEx labelEx4;
        private GARTEDOR.UtilityControls.LabelEx labelEx10;
        private GARTEDOR.UtilityControls.TextEditEx textEditEx9;
        private GARTEDOR.UtilityControls.TextEditEx textEditEx12;
        private GARTEDOR.UtilityControls.LabelEx labelEx13;
        private GARTEDOR.UtilityControls.TextEditEx textEditEx11;
        private GARTEDOR.UtilityControls.TextEditEx textEditEx6;
        private GARTEDOR.UtilityControls.TextEditEx textEditEx7;
        private GARTEDOR.UtilityControls.TextEditEx textEditEx8;
        private GARTEDOR.UtilityControls.LabelEx labelEx6;
        private GARTEDOR.UtilityControls.LabelEx labelEx7;
        private GARTEDOR.UtilityControls.LabelEx labelEx12;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsNameOfGoods;
        private DevExpress.XtraGrid.Columns.GridColumn colQty;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsNoOfGoods;
        /// <summary>
        /// The goods number column uses this editor, and its ellipsis button runs
        /// rbtnGoodsNo_ButtonClick.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit rbtnGoodsNo;
        private GARTEDOR.UtilityControls.LabelEx labelEx5;
        private GARTEDOR.UtilityControls.TextEditEx textEditEx2;
        private GARTEDOR.UtilityControls.MemoEditEx memoEditEx1;
        private DevExpress.XtraGrid.Columns.GridColumn colPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colRemark;
        private GARTEDOR.UtilityControls.LabelEx labelEx15;
        private GARTEDOR.UtilityControls.TextEditEx textEditEx3;
        /// <summary>
        /// A second ellipsis editor that is registered with the grid and runs
        /// rbtnLocation_ButtonClick.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit rbtnLocation;
        private GARTEDOR.UtilityControls.LabelEx labelEx11;
        private GARTEDOR.UtilityControls.TextEditEx textEditEx1;
        private GARTEDOR.UtilityControls.LabelEx labelEx16;
        private GARTEDOR.UtilityControls.TextEditEx textEditEx4;
        /// <summary>
        /// Bound to WarehouseNameOfInW, the same field as textEditEx4. Its button runs
        /// beWareHouseName_ButtonClick.
        /// </summary>
        private GARTEDOR.UtilityControls.ButtonEditEx beWarehouseName;
        /// <summary>
        /// Bound to EmpNameOfEmp. Its button runs buttonEditEx2_ButtonClick, which also sets EmpId.
        /// </summary>
        private GARTEDOR.UtilityControls.ButtonEditEx beEmpName;
        private DevExpress.XtraGrid.Columns.GridColumn colColor;
        private DevExpress.XtraGrid.Columns.GridColumn colSizeValue;
        private DevExpress.XtraGrid.Columns.GridColumn colProperty1;
        private DevExpress.XtraGrid.Columns.GridColumn colProperty2;
        private DevExpress.XtraGrid.Columns.GridColumn colProperty3;
        /// <summary>
        /// The editor for the Color column in the grid.
        /// </summary>
        private GARTEDOR.SelectData.ColorLookUpEdit repositoryItemLookUpEdit1;
        /// <summary>
        /// dateEditEx1 and the two button edits are created with this container, so Dispose
        /// releases them with it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            // The container is disposed only on an explicit dispose, not on a finalizer pass, and
            // only when it exists. Base disposal runs in both cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets MasterSource and DetailSource to types, so the bindings can resolve their
        /// properties before BindUI supplies real objects. Every grid column is read-only in its
        /// column options, and the grid style controller is set read-only. It also wires Load to
        /// MaterialRequistionEditForm_Load.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReceiveOutEditForm));
            this.labelEx14 = new GARTEDOR.UtilityControls.LabelEx();
            this.txtBillNo = new GARTEDOR.UtilityControls.TextEditEx();
            this.labelEx8 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx3 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx2 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx1 = new GARTEDOR.UtilityControls.LabelEx();
            this.dateEditEx1 = new GARTEDOR.UtilityControls.DateEditEx(this.components);
            this.textEditEx10 = new GARTEDOR.UtilityControls.TextEditEx();
            this.labelEx9 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx4 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx10 = new GARTEDOR.UtilityControls.LabelEx();
            this.textEditEx9 = new GARTEDOR.UtilityControls.TextEditEx();
            this.textEditEx12 = new GARTEDOR.UtilityControls.TextEditEx();
            this.labelEx13 = new GARTEDOR.UtilityControls.LabelEx();
            this.textEditEx11 = new GARTEDOR.UtilityControls.TextEditEx();
            this.textEditEx6 = new GARTEDOR.UtilityControls.TextEditEx();
            this.textEditEx7 = new GARTEDOR.UtilityControls.TextEditEx();
            this.textEditEx8 = new GARTEDOR.UtilityControls.TextEditEx();
            this.labelEx6 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx7 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx12 = new GARTEDOR.UtilityControls.LabelEx();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colGoodsNoOfGoods = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rbtnGoodsNo = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colGoodsNameOfGoods = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colColor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSizeValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProperty1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProperty2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProperty3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rbtnLocation = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.textEditEx2 = new GARTEDOR.UtilityControls.TextEditEx();
            this.labelEx5 = new GARTEDOR.UtilityControls.LabelEx();
            this.memoEditEx1 = new GARTEDOR.UtilityControls.MemoEditEx();
            this.textEditEx3 = new GARTEDOR.UtilityControls.TextEditEx();
            this.labelEx15 = new GARTEDOR.UtilityControls.LabelEx();
            this.textEditEx1 = new GARTEDOR.UtilityControls.TextEditEx();
            this.labelEx11 = new GARTEDOR.UtilityControls.LabelEx();
            this.textEditEx4 = new GARTEDOR.UtilityControls.TextEditEx();
            this.labelEx16 = new GARTEDOR.UtilityControls.LabelEx();
            this.beWarehouseName = new GARTEDOR.UtilityControls.ButtonEditEx(this.components);
            this.beEmpName = new GARTEDOR.UtilityControls.ButtonEditEx(this.components);
            this.repositoryItemLookUpEdit1 = new GARTEDOR.SelectData.ColorLookUpEdit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlHeader)).BeginInit();
            this.pnlHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBody)).BeginInit();
            this.pnlBody.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MasterSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DetailSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlFooter)).BeginInit();
            this.pnlFooter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lblTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditEx1.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditEx1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEx10.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEx9.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEx12.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEx11.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEx6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEx7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEx8.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbtnGoodsNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbtnLocation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEx2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditEx1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEx3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEx1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEx4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.beWarehouseName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.beEmpName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlHeader
            // 
            this.pnlHeader.Controls.Add(this.beEmpName);
            this.pnlHeader.Controls.Add(this.beWarehouseName);
            this.pnlHeader.Controls.Add(this.memoEditEx1);
            this.pnlHeader.Controls.Add(this.labelEx15);
            this.pnlHeader.Controls.Add(this.labelEx16);
            this.pnlHeader.Controls.Add(this.labelEx11);
            this.pnlHeader.Controls.Add(this.labelEx5);
            this.pnlHeader.Controls.Add(this.textEditEx3);
            this.pnlHeader.Controls.Add(this.textEditEx4);
            this.pnlHeader.Controls.Add(this.textEditEx1);
            this.pnlHeader.Controls.Add(this.textEditEx2);
            this.pnlHeader.Controls.Add(this.labelEx14);
            this.pnlHeader.Controls.Add(this.txtBillNo);
            this.pnlHeader.Controls.Add(this.labelEx8);
            this.pnlHeader.Controls.Add(this.labelEx3);
            this.pnlHeader.Controls.Add(this.labelEx2);
            this.pnlHeader.Controls.Add(this.textEditEx6);
            this.pnlHeader.Controls.Add(this.labelEx1);
            this.pnlHeader.Controls.Add(this.dateEditEx1);
            this.pnlHeader.Controls.Add(this.labelEx6);
            this.pnlHeader.Location = new System.Drawing.Point(0, 78);
            this.pnlHeader.Size = new System.Drawing.Size(738, 157);
            // 
            // pnlBody
            // 
            this.pnlBody.Controls.Add(this.gridControl1);
            this.pnlBody.Location = new System.Drawing.Point(0, 235);
            this.pnlBody.Size = new System.Drawing.Size(738, 171);
            // 
            // GridStyleController
            // 
            this.GridStyleController.Grid = this.gridControl1;
            this.GridStyleController.IsReadOnly = true;
            // 
            // MasterSource
            // 
            this.MasterSource.DataSource = typeof(GARTEDOR.MOD.StoIo);
            // 
            // DetailSource
            // 
            this.DetailSource.DataSource = typeof(GARTEDOR.MOD.StoIoDetail);
            // 
            // pnlFooter
            // 
            this.pnlFooter.Controls.Add(this.textEditEx10);
            this.pnlFooter.Controls.Add(this.labelEx9);
            this.pnlFooter.Controls.Add(this.labelEx4);
            this.pnlFooter.Controls.Add(this.labelEx10);
            this.pnlFooter.Controls.Add(this.textEditEx9);
            this.pnlFooter.Controls.Add(this.textEditEx12);
            this.pnlFooter.Controls.Add(this.labelEx13);
            this.pnlFooter.Controls.Add(this.textEditEx11);
            this.pnlFooter.Controls.Add(this.textEditEx7);
            this.pnlFooter.Controls.Add(this.textEditEx8);
            this.pnlFooter.Controls.Add(this.labelEx7);
            this.pnlFooter.Controls.Add(this.labelEx12);
            this.pnlFooter.Location = new System.Drawing.Point(0, 406);
            this.pnlFooter.Size = new System.Drawing.Size(738, 68);
            // 
            // lblTitle
            // 
            this.lblTitle.Caption = "发货单";
            this.lblTitle.Location = new System.Drawing.Point(0, 34);
            this.lblTitle.Size = new System.Drawing.Size(738, 44);
            // 
            // tabIndexCtl1
            // 
            this.tabIndexCtl1.Panel0 = this.pnlBody;
            this.tabIndexCtl1.Panel1 = this.pnlFooter;
            this.tabIndexCtl1.Panel2 = this.pnlHeader;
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
            // labelEx14
            // 
            this.labelEx14.Location = new System.Drawing.Point(497, 8);
            this.labelEx14.Name = "labelEx14";
            this.labelEx14.Size = new System.Drawing.Size(81, 21);
            this.labelEx14.TabIndex = 33;
            this.labelEx14.Text = "收货店铺：";
            this.labelEx14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtBillNo
            // 
            this.txtBillNo.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.MasterSource, "BillNo", true));
            this.txtBillNo.EnterMoveNextControl = true;
            this.txtBillNo.Location = new System.Drawing.Point(104, 7);
            this.txtBillNo.Name = "txtBillNo";
            this.txtBillNo.Properties.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.txtBillNo.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtBillNo.Properties.Appearance.Options.UseBackColor = true;
            this.txtBillNo.Properties.Appearance.Options.UseForeColor = true;
            this.txtBillNo.Properties.ReadOnly = true;
            this.txtBillNo.ReadOnly = true;
            this.txtBillNo.Size = new System.Drawing.Size(141, 21);
            this.txtBillNo.TabIndex = 0;
            // 
            // labelEx8
            // 
            this.labelEx8.Location = new System.Drawing.Point(4, 99);
            this.labelEx8.Name = "labelEx8";
            this.labelEx8.Size = new System.Drawing.Size(100, 21);
            this.labelEx8.TabIndex = 28;
            this.labelEx8.Text = "备注：";
            this.labelEx8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx3
            // 
            this.labelEx3.Location = new System.Drawing.Point(33, 38);
            this.labelEx3.Name = "labelEx3";
            this.labelEx3.Size = new System.Drawing.Size(71, 21);
            this.labelEx3.TabIndex = 29;
            this.labelEx3.Text = "发货人：";
            this.labelEx3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx2
            // 
            this.labelEx2.Location = new System.Drawing.Point(269, 8);
            this.labelEx2.Name = "labelEx2";
            this.labelEx2.Size = new System.Drawing.Size(69, 21);
            this.labelEx2.TabIndex = 27;
            this.labelEx2.Text = "收货日期：";
            this.labelEx2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx1
            // 
            this.labelEx1.Location = new System.Drawing.Point(33, 8);
            this.labelEx1.Name = "labelEx1";
            this.labelEx1.Size = new System.Drawing.Size(71, 21);
            this.labelEx1.TabIndex = 26;
            this.labelEx1.Text = "单据编号：";
            this.labelEx1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dateEditEx1
            // 
            this.dateEditEx1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.MasterSource, "BillDate", true));
            this.dateEditEx1.EditValue = null;
            this.dateEditEx1.Location = new System.Drawing.Point(339, 7);
            this.dateEditEx1.Name = "dateEditEx1";
            this.dateEditEx1.Properties.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.dateEditEx1.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.dateEditEx1.Properties.Appearance.Options.UseBackColor = true;
            this.dateEditEx1.Properties.Appearance.Options.UseForeColor = true;
            this.dateEditEx1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditEx1.Properties.ReadOnly = true;
            this.dateEditEx1.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEditEx1.ReadOnly = true;
            this.dateEditEx1.Size = new System.Drawing.Size(141, 21);
            this.dateEditEx1.TabIndex = 1;
            // 
            // textEditEx10
            // 
            this.textEditEx10.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.MasterSource, "CreatedTime", true));
            this.textEditEx10.EditValue = "";
            this.textEditEx10.EnterMoveNextControl = true;
            this.textEditEx10.Location = new System.Drawing.Point(339, 34);
            this.textEditEx10.Name = "textEditEx10";
            this.textEditEx10.Properties.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.textEditEx10.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.textEditEx10.Properties.Appearance.Options.UseBackColor = true;
            this.textEditEx10.Properties.Appearance.Options.UseForeColor = true;
            this.textEditEx10.Properties.ReadOnly = true;
            this.textEditEx10.ReadOnly = true;
            this.textEditEx10.Size = new System.Drawing.Size(141, 21);
            this.textEditEx10.TabIndex = 4;
            // 
            // labelEx9
            // 
            this.labelEx9.Location = new System.Drawing.Point(251, 7);
            this.labelEx9.Name = "labelEx9";
            this.labelEx9.Size = new System.Drawing.Size(88, 21);
            this.labelEx9.TabIndex = 94;
            this.labelEx9.Text = "建单人：";
            this.labelEx9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx4
            // 
            this.labelEx4.Location = new System.Drawing.Point(497, 36);
            this.labelEx4.Name = "labelEx4";
            this.labelEx4.Size = new System.Drawing.Size(80, 21);
            this.labelEx4.TabIndex = 95;
            this.labelEx4.Text = "修改时间：";
            this.labelEx4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx10
            // 
            this.labelEx10.Location = new System.Drawing.Point(253, 33);
            this.labelEx10.Name = "labelEx10";
            this.labelEx10.Size = new System.Drawing.Size(86, 21);
            this.labelEx10.TabIndex = 96;
            this.labelEx10.Text = "建单时间：";
            this.labelEx10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textEditEx9
            // 
            this.textEditEx9.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.MasterSource, "CreatedBy", true));
            this.textEditEx9.EnterMoveNextControl = true;
            this.textEditEx9.Location = new System.Drawing.Point(339, 7);
            this.textEditEx9.Name = "textEditEx9";
            this.textEditEx9.Properties.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.textEditEx9.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.textEditEx9.Properties.Appearance.Options.UseBackColor = true;
            this.textEditEx9.Properties.Appearance.Options.UseForeColor = true;
            this.textEditEx9.Properties.ReadOnly = true;
            this.textEditEx9.ReadOnly = true;
            this.textEditEx9.Size = new System.Drawing.Size(141, 21);
            this.textEditEx9.TabIndex = 1;
            // 
            // textEditEx12
            // 
            this.textEditEx12.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.MasterSource, "UpdatedTime", true));
            this.textEditEx12.EnterMoveNextControl = true;
            this.textEditEx12.Location = new System.Drawing.Point(581, 36);
            this.textEditEx12.Name = "textEditEx12";
            this.textEditEx12.Properties.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.textEditEx12.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.textEditEx12.Properties.Appearance.Options.UseBackColor = true;
            this.textEditEx12.Properties.Appearance.Options.UseForeColor = true;
            this.textEditEx12.Properties.ReadOnly = true;
            this.textEditEx12.ReadOnly = true;
            this.textEditEx12.Size = new System.Drawing.Size(141, 21);
            this.textEditEx12.TabIndex = 5;
            // 
            // labelEx13
            // 
            this.labelEx13.Location = new System.Drawing.Point(495, 9);
            this.labelEx13.Name = "labelEx13";
            this.labelEx13.Size = new System.Drawing.Size(82, 21);
            this.labelEx13.TabIndex = 92;
            this.labelEx13.Text = "修改人：";
            this.labelEx13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textEditEx11
            // 
            this.textEditEx11.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.MasterSource, "UpdatedBy", true));
            this.textEditEx11.EnterMoveNextControl = true;
            this.textEditEx11.Location = new System.Drawing.Point(581, 7);
            this.textEditEx11.Name = "textEditEx11";
            this.textEditEx11.Properties.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.textEditEx11.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.textEditEx11.Properties.Appearance.Options.UseBackColor = true;
            this.textEditEx11.Properties.Appearance.Options.UseForeColor = true;
            this.textEditEx11.Properties.ReadOnly = true;
            this.textEditEx11.ReadOnly = true;
            this.textEditEx11.Size = new System.Drawing.Size(141, 21);
            this.textEditEx11.TabIndex = 2;
            // 
            // textEditEx6
            // 
            this.textEditEx6.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.MasterSource, "StateNameOfState", true));
            this.textEditEx6.EnterMoveNextControl = true;
            this.textEditEx6.Location = new System.Drawing.Point(104, 67);
            this.textEditEx6.Name = "textEditEx6";
            this.textEditEx6.Properties.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.textEditEx6.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.textEditEx6.Properties.Appearance.Options.UseBackColor = true;
            this.textEditEx6.Properties.Appearance.Options.UseForeColor = true;
            this.textEditEx6.Properties.ReadOnly = true;
            this.textEditEx6.ReadOnly = true;
            this.textEditEx6.Size = new System.Drawing.Size(141, 21);
            this.textEditEx6.TabIndex = 6;
            // 
            // textEditEx7
            // 
            this.textEditEx7.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.MasterSource, "AuditedBy", true));
            this.textEditEx7.EnterMoveNextControl = true;
            this.textEditEx7.Location = new System.Drawing.Point(104, 5);
            this.textEditEx7.Name = "textEditEx7";
            this.textEditEx7.Properties.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.textEditEx7.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.textEditEx7.Properties.Appearance.Options.UseBackColor = true;
            this.textEditEx7.Properties.Appearance.Options.UseForeColor = true;
            this.textEditEx7.Properties.ReadOnly = true;
            this.textEditEx7.ReadOnly = true;
            this.textEditEx7.Size = new System.Drawing.Size(141, 21);
            this.textEditEx7.TabIndex = 0;
            // 
            // textEditEx8
            // 
            this.textEditEx8.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.MasterSource, "AuditedTime", true));
            this.textEditEx8.EnterMoveNextControl = true;
            this.textEditEx8.Location = new System.Drawing.Point(104, 34);
            this.textEditEx8.Name = "textEditEx8";
            this.textEditEx8.Properties.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.textEditEx8.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.textEditEx8.Properties.Appearance.Options.UseBackColor = true;
            this.textEditEx8.Properties.Appearance.Options.UseForeColor = true;
            this.textEditEx8.Properties.ReadOnly = true;
            this.textEditEx8.ReadOnly = true;
            this.textEditEx8.Size = new System.Drawing.Size(141, 21);
            this.textEditEx8.TabIndex = 3;
            // 
            // labelEx6
            // 
            this.labelEx6.Location = new System.Drawing.Point(31, 68);
            this.labelEx6.Name = "labelEx6";
            this.labelEx6.Size = new System.Drawing.Size(73, 21);
            this.labelEx6.TabIndex = 87;
            this.labelEx6.Text = "单据状态：";
            this.labelEx6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx7
            // 
            this.labelEx7.Location = new System.Drawing.Point(4, 7);
            this.labelEx7.Name = "labelEx7";
            this.labelEx7.Size = new System.Drawing.Size(100, 21);
            this.labelEx7.TabIndex = 86;
            this.labelEx7.Text = "审核人：";
            this.labelEx7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx12
            // 
            this.labelEx12.Location = new System.Drawing.Point(4, 33);
            this.labelEx12.Name = "labelEx12";
            this.labelEx12.Size = new System.Drawing.Size(100, 21);
            this.labelEx12.TabIndex = 85;
            this.labelEx12.Text = "审核时间：";
            this.labelEx12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.DetailSource;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.EmbeddedNavigator.Name = "";
            this.gridControl1.EmbeddedNavigator.TextStringFormat = "第{0}行，共{1}行";
            this.gridControl1.Location = new System.Drawing.Point(0, 0);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.rbtnGoodsNo,
            this.rbtnLocation,
            this.repositoryItemLookUpEdit1});
            this.gridControl1.Size = new System.Drawing.Size(738, 171);
            this.gridControl1.TabIndex = 0;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Appearance.ColumnFilterButton.BackColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.gridView1.Appearance.ColumnFilterButton.BorderColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.gridView1.Appearance.ColumnFilterButton.ForeColor = System.Drawing.Color.Black;
            this.gridView1.Appearance.ColumnFilterButton.Options.UseBackColor = true;
            this.gridView1.Appearance.ColumnFilterButton.Options.UseBorderColor = true;
            this.gridView1.Appearance.ColumnFilterButton.Options.UseForeColor = true;
            this.gridView1.Appearance.ColumnFilterButtonActive.BackColor = System.Drawing.Color.FromArgb(221, 231, 234);
            this.gridView1.Appearance.ColumnFilterButtonActive.BorderColor = System.Drawing.Color.FromArgb(221, 231, 234);
            this.gridView1.Appearance.ColumnFilterButtonActive.ForeColor = System.Drawing.Color.Black;
            this.gridView1.Appearance.ColumnFilterButtonActive.Options.UseBackColor = true;
            this.gridView1.Appearance.ColumnFilterButtonActive.Options.UseBorderColor = true;
            this.gridView1.Appearance.ColumnFilterButtonActive.Options.UseForeColor = true;
            this.gridView1.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.gridView1.Appearance.Empty.BackColor2 = System.Drawing.Color.White;
            this.gridView1.Appearance.Empty.Options.UseBackColor = true;
            this.gridView1.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(221, 231, 234);
            this.gridView1.Appearance.EvenRow.BorderColor = System.Drawing.Color.FromArgb(221, 231, 234);
            this.gridView1.Appearance.EvenRow.ForeColor = System.Drawing.Color.Black;
            this.gridView1.Appearance.EvenRow.Options.UseBackColor = true;
            this.gridView1.Appearance.EvenRow.Options.UseBorderColor = true;
            this.gridView1.Appearance.EvenRow.Options.UseForeColor = true;
            this.gridView1.Appearance.FilterCloseButton.BackColor = System.Drawing.Color.FromArgb(216, 209, 179);
            this.gridView1.Appearance.FilterCloseButton.BorderColor = System.Drawing.Color.FromArgb(216, 209, 179);
            this.gridView1.Appearance.FilterCloseButton.ForeColor = System.Drawing.Color.Black;
            this.gridView1.Appearance.FilterCloseButton.Options.UseBackColor = true;
            this.gridView1.Appearance.FilterCloseButton.Options.UseBorderColor = true;
            this.gridView1.Appearance.FilterCloseButton.Options.UseForeColor = true;
            this.gridView1.Appearance.FilterPanel.BackColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.gridView1.Appearance.FilterPanel.BackColor2 = System.Drawing.Color.White;
            this.gridView1.Appearance.FilterPanel.ForeColor = System.Drawing.Color.Black;
            this.gridView1.Appearance.FilterPanel.Options.UseBackColor = true;
            this.gridView1.Appearance.FilterPanel.Options.UseForeColor = true;
            this.gridView1.Appearance.FixedLine.BackColor = System.Drawing.Color.FromArgb(122, 114, 113);
            this.gridView1.Appearance.FixedLine.Options.UseBackColor = true;
            this.gridView1.Appearance.FocusedCell.BackColor = System.Drawing.Color.White;
            this.gridView1.Appearance.FocusedCell.ForeColor = System.Drawing.Color.Black;
            this.gridView1.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gridView1.Appearance.FocusedCell.Options.UseForeColor = true;
            this.gridView1.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(200, 192, 157);
            this.gridView1.Appearance.FocusedRow.BorderColor = System.Drawing.Color.FromArgb(226, 219, 188);
            this.gridView1.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Black;
            this.gridView1.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridView1.Appearance.FocusedRow.Options.UseBorderColor = true;
            this.gridView1.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridView1.Appearance.FooterPanel.BackColor = System.Drawing.Color.FromArgb(216, 209, 170);
            this.gridView1.Appearance.FooterPanel.BorderColor = System.Drawing.Color.FromArgb(216, 209, 170);
            this.gridView1.Appearance.FooterPanel.ForeColor = System.Drawing.Color.Black;
            this.gridView1.Appearance.FooterPanel.Options.UseBackColor = true;
            this.gridView1.Appearance.FooterPanel.Options.UseBorderColor = true;
            this.gridView1.Appearance.FooterPanel.Options.UseForeColor = true;
            this.gridView1.Appearance.GroupButton.BackColor = System.Drawing.Color.FromArgb(216, 209, 179);
            this.gridView1.Appearance.GroupButton.BorderColor = System.Drawing.Color.FromArgb(216, 209, 179);
            this.gridView1.Appearance.GroupButton.Options.UseBackColor = true;
            this.gridView1.Appearance.GroupButton.Options.UseBorderColor = true;
            this.gridView1.Appearance.GroupFooter.BackColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.gridView1.Appearance.GroupFooter.BorderColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.gridView1.Appearance.GroupFooter.ForeColor = System.Drawing.Color.Black;
            this.gridView1.Appearance.GroupFooter.Options.UseBackColor = true;
            this.gridView1.Appearance.GroupFooter.Options.UseBorderColor = true;
            this.gridView1.Appearance.GroupFooter.Options.UseForeColor = true;
            this.gridView1.Appearance.GroupPanel.BackColor = System.Drawing.Color.FromArgb(246, 242, 213);
            this.gridView1.Appearance.GroupPanel.BackColor2 = System.Drawing.Color.White;
            this.gridView1.Appearance.GroupPanel.ForeColor = System.Drawing.Color.Black;
            this.gridView1.Appearance.GroupPanel.Options.UseBackColor = true;
            this.gridView1.Appearance.GroupPanel.Options.UseForeColor = true;
            this.gridView1.Appearance.GroupRow.BackColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.gridView1.Appearance.GroupRow.BorderColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.gridView1.Appearance.GroupRow.ForeColor = System.Drawing.Color.Black;
            this.gridView1.Appearance.GroupRow.Options.UseBackColor = true;
            this.gridView1.Appearance.GroupRow.Options.UseBorderColor = true;
            this.gridView1.Appearance.GroupRow.Options.UseForeColor = true;
            this.gridView1.Appearance.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(216, 209, 170);
            this.gridView1.Appearance.HeaderPanel.BorderColor = System.Drawing.Color.FromArgb(216, 209, 170);
            this.gridView1.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Black;
            this.gridView1.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.gridView1.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.gridView1.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.gridView1.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.FromArgb(237, 230, 203);
            this.gridView1.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.FromArgb(237, 230, 203);
            this.gridView1.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.Black;
            this.gridView1.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridView1.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.gridView1.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridView1.Appearance.HorzLine.BackColor = System.Drawing.Color.FromArgb(216, 209, 170);
            this.gridView1.Appearance.HorzLine.Options.UseBackColor = true;
            this.gridView1.Appearance.OddRow.BackColor = System.Drawing.Color.FromArgb(242, 244, 236);
            this.gridView1.Appearance.OddRow.BorderColor = System.Drawing.Color.FromArgb(242, 244, 236);
            this.gridView1.Appearance.OddRow.ForeColor = System.Drawing.Color.Black;
            this.gridView1.Appearance.OddRow.Options.UseBackColor = true;
            this.gridView1.Appearance.OddRow.Options.UseBorderColor = true;
            this.gridView1.Appearance.OddRow.Options.UseForeColor = true;
            this.gridView1.Appearance.Preview.BackColor = System.Drawing.Color.FromArgb(251, 252, 247);
            this.gridView1.Appearance.Preview.Font = new System.Drawing.Font("Tahoma", 7.5F);
            this.gridView1.Appearance.Preview.ForeColor = System.Drawing.Color.FromArgb(148, 148, 148);
            this.gridView1.Appearance.Preview.Options.UseBackColor = true;
            this.gridView1.Appearance.Preview.Options.UseFont = true;
            this.gridView1.Appearance.Preview.Options.UseForeColor = true;
            this.gridView1.Appearance.Row.BackColor = System.Drawing.Color.FromArgb(242, 244, 236);
            this.gridView1.Appearance.Row.ForeColor = System.Drawing.Color.Black;
            this.gridView1.Appearance.Row.Options.UseBackColor = true;
            this.gridView1.Appearance.Row.Options.UseForeColor = true;
            this.gridView1.Appearance.RowSeparator.BackColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.gridView1.Appearance.RowSeparator.BackColor2 = System.Drawing.Color.White;
            this.gridView1.Appearance.RowSeparator.Options.UseBackColor = true;
            this.gridView1.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(221, 215, 188);
            this.gridView1.Appearance.SelectedRow.BorderColor = System.Drawing.Color.FromArgb(237, 230, 203);
            this.gridView1.Appearance.SelectedRow.ForeColor = System.Drawing.Color.Black;
            this.gridView1.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridView1.Appearance.SelectedRow.Options.UseBorderColor = true;
            this.gridView1.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gridView1.Appearance.TopNewRow.BackColor = System.Drawing.Color.White;
            this.gridView1.Appearance.TopNewRow.Options.UseBackColor = true;
            this.gridView1.Appearance.VertLine.BackColor = System.Drawing.Color.FromArgb(216, 209, 170);
            this.gridView1.Appearance.VertLine.Options.UseBackColor = true;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colGoodsNoOfGoods,
            this.colGoodsNameOfGoods,
            this.colQty,
            this.colPrice,
            this.colAmount,
            this.colRemark,
            this.colColor,
            this.colSizeValue,
            this.colProperty1,
            this.colProperty2,
            this.colProperty3});
            this.gridView1.CustomizationFormBounds = new System.Drawing.Rectangle(651, 307, 208, 161);
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.IndicatorWidth = 42;
            this.gridView1.Name = "gridView1";
            this.gridView1.NewItemRowText = "在这里增加新行，【向下键】确认录入内容";
            this.gridView1.OptionsCustomization.AllowSort = false;
            this.gridView1.OptionsNavigation.AutoFocusNewRow = true;
            this.gridView1.OptionsNavigation.EnterMoveNextColumn = true;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.EnableAppearanceEvenRow = true;
            this.gridView1.OptionsView.EnableAppearanceOddRow = true;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // colGoodsNoOfGoods
            // 
            this.colGoodsNoOfGoods.Caption = "商品编号";
            this.colGoodsNoOfGoods.ColumnEdit = this.rbtnGoodsNo;
            this.colGoodsNoOfGoods.FieldName = "GoodsNoOfGoods";
            this.colGoodsNoOfGoods.Name = "colGoodsNoOfGoods";
            this.colGoodsNoOfGoods.OptionsColumn.ReadOnly = true;
            this.colGoodsNoOfGoods.OptionsFilter.AllowFilter = false;
            this.colGoodsNoOfGoods.Visible = true;
            this.colGoodsNoOfGoods.VisibleIndex = 0;
            this.colGoodsNoOfGoods.Width = 88;
            // 
            // rbtnGoodsNo
            // 
            this.rbtnGoodsNo.AutoHeight = false;
            this.rbtnGoodsNo.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, (System.Drawing.Image)null)});
            this.rbtnGoodsNo.Name = "rbtnGoodsNo";
            this.rbtnGoodsNo.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.rbtnGoodsNo_ButtonClick);
            // 
            // colGoodsNameOfGoods
            // 
            this.colGoodsNameOfGoods.Caption = "商品名称";
            this.colGoodsNameOfGoods.FieldName = "GoodsNameOfGoods";
            this.colGoodsNameOfGoods.Name = "colGoodsNameOfGoods";
            this.colGoodsNameOfGoods.OptionsColumn.ReadOnly = true;
            this.colGoodsNameOfGoods.Visible = true;
            this.colGoodsNameOfGoods.VisibleIndex = 1;
            this.colGoodsNameOfGoods.Width = 153;
            // 
            // colQty
            // 
            this.colQty.Caption = "数量";
            this.colQty.FieldName = "Qty";
            this.colQty.Name = "colQty";
            this.colQty.OptionsColumn.ReadOnly = true;
            this.colQty.SummaryItem.DisplayFormat = "{0:###,###}";
            this.colQty.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colQty.Visible = true;
            this.colQty.VisibleIndex = 7;
            this.colQty.Width = 87;
            // 
            // colPrice
            // 
            this.colPrice.Caption = "价格";
            this.colPrice.DisplayFormat.FormatString = "{0:c}";
            this.colPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPrice.FieldName = "Price";
            this.colPrice.Name = "colPrice";
            this.colPrice.OptionsColumn.ReadOnly = true;
            this.colPrice.Visible = true;
            this.colPrice.VisibleIndex = 8;
            // 
            // colAmount
            // 
            this.colAmount.Caption = "金额";
            this.colAmount.DisplayFormat.FormatString = "{0:c}";
            this.colAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colAmount.FieldName = "Amount";
            this.colAmount.Name = "colAmount";
            this.colAmount.OptionsColumn.ReadOnly = true;
            this.colAmount.SummaryItem.DisplayFormat = "{0:c}";
            this.colAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colAmount.Visible = true;
            this.colAmount.VisibleIndex = 9;
            // 
            // colRemark
            // 
            this.colRemark.Caption = "备注";
            this.colRemark.FieldName = "Remark";
            this.colRemark.Name = "colRemark";
            this.colRemark.OptionsColumn.ReadOnly = true;
            this.colRemark.Visible = true;
            this.colRemark.VisibleIndex = 10;
            // 
            // colColor
            // 
            this.colColor.Caption = "颜色";
            this.colColor.ColumnEdit = this.repositoryItemLookUpEdit1;
            this.colColor.FieldName = "Color";
            this.colColor.Name = "colColor";
            this.colColor.OptionsColumn.ReadOnly = true;
            this.colColor.Visible = true;
            this.colColor.VisibleIndex = 2;
            // 
            // colSizeValue
            // 
            this.colSizeValue.Caption = "尺码";
            this.colSizeValue.FieldName = "SizeValue";
            this.colSizeValue.Name = "colSizeValue";
            this.colSizeValue.OptionsColumn.ReadOnly = true;
            this.colSizeValue.Visible = true;
            this.colSizeValue.VisibleIndex = 3;
            // 
            // colProperty1
            // 
            this.colProperty1.Caption = "Property1";
            this.colProperty1.FieldName = "Property1";
            this.colProperty1.Name = "colProperty1";
            this.colProperty1.OptionsColumn.ReadOnly = true;
            this.colProperty1.Visible = true;
            this.colProperty1.VisibleIndex = 4;
            // 
            // colProperty2
            // 
            this.colProperty2.Caption = "Property2";
            this.colProperty2.FieldName = "Property2";
            this.colProperty2.Name = "colProperty2";
            this.colProperty2.OptionsColumn.ReadOnly = true;
            this.colProperty2.Visible = true;
            this.colProperty2.VisibleIndex = 5;
            // 
            // colProperty3
            // 
            this.colProperty3.Caption = "Property3";
            this.colProperty3.FieldName = "Property3";
            this.colProperty3.Name = "colProperty3";
            this.colProperty3.OptionsColumn.ReadOnly = true;
            this.colProperty3.Visible = true;
            this.colProperty3.VisibleIndex = 6;
            // 
            // rbtnLocation
            // 
            this.rbtnLocation.AutoHeight = false;
            this.rbtnLocation.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.Utils.HorzAlignment.Center, (System.Drawing.Image)null)});
            this.rbtnLocation.Name = "rbtnLocation";
            this.rbtnLocation.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.rbtnLocation_ButtonClick);
            // 
            // textEditEx2
            // 
            this.textEditEx2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.MasterSource, "Qty", true));
            this.textEditEx2.EnterMoveNextControl = true;
            this.textEditEx2.Location = new System.Drawing.Point(339, 67);
            this.textEditEx2.Name = "textEditEx2";
            this.textEditEx2.Properties.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.textEditEx2.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.textEditEx2.Properties.Appearance.Options.UseBackColor = true;
            this.textEditEx2.Properties.Appearance.Options.UseForeColor = true;
            this.textEditEx2.Properties.ReadOnly = true;
            this.textEditEx2.ReadOnly = true;
            this.textEditEx2.Size = new System.Drawing.Size(141, 21);
            this.textEditEx2.TabIndex = 7;
            // 
            // labelEx5
            // 
            this.labelEx5.Location = new System.Drawing.Point(267, 68);
            this.labelEx5.Name = "labelEx5";
            this.labelEx5.Size = new System.Drawing.Size(71, 21);
            this.labelEx5.TabIndex = 88;
            this.labelEx5.Text = "发货数量：";
            this.labelEx5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // memoEditEx1
            // 
            this.memoEditEx1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.MasterSource, "Remark", true));
            this.memoEditEx1.Location = new System.Drawing.Point(104, 98);
            this.memoEditEx1.Name = "memoEditEx1";
            this.memoEditEx1.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.memoEditEx1.Properties.Appearance.Options.UseBackColor = true;
            this.memoEditEx1.ReadOnly = false;
            this.memoEditEx1.Size = new System.Drawing.Size(618, 49);
            this.memoEditEx1.TabIndex = 9;
            // 
            // textEditEx3
            // 
            this.textEditEx3.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.MasterSource, "Amount", true));
            this.textEditEx3.EnterMoveNextControl = true;
            this.textEditEx3.Location = new System.Drawing.Point(581, 67);
            this.textEditEx3.Name = "textEditEx3";
            this.textEditEx3.Properties.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.textEditEx3.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.textEditEx3.Properties.Appearance.Options.UseBackColor = true;
            this.textEditEx3.Properties.Appearance.Options.UseForeColor = true;
            this.textEditEx3.Properties.ReadOnly = true;
            this.textEditEx3.ReadOnly = true;
            this.textEditEx3.Size = new System.Drawing.Size(141, 21);
            this.textEditEx3.TabIndex = 8;
            // 
            // labelEx15
            // 
            this.labelEx15.Location = new System.Drawing.Point(509, 68);
            this.labelEx15.Name = "labelEx15";
            this.labelEx15.Size = new System.Drawing.Size(69, 21);
            this.labelEx15.TabIndex = 88;
            this.labelEx15.Text = "发货金额：";
            this.labelEx15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textEditEx1
            // 
            this.textEditEx1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.MasterSource, "WarehouseNameOfWarehouse", true));
            this.textEditEx1.EnterMoveNextControl = true;
            this.textEditEx1.Location = new System.Drawing.Point(339, 37);
            this.textEditEx1.Name = "textEditEx1";
            this.textEditEx1.Properties.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.textEditEx1.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.textEditEx1.Properties.Appearance.Options.UseBackColor = true;
            this.textEditEx1.Properties.Appearance.Options.UseForeColor = true;
            this.textEditEx1.Properties.ReadOnly = true;
            this.textEditEx1.ReadOnly = true;
            this.textEditEx1.Size = new System.Drawing.Size(141, 21);
            this.textEditEx1.TabIndex = 4;
            // 
            // labelEx11
            // 
            this.labelEx11.Location = new System.Drawing.Point(267, 38);
            this.labelEx11.Name = "labelEx11";
            this.labelEx11.Size = new System.Drawing.Size(71, 21);
            this.labelEx11.TabIndex = 88;
            this.labelEx11.Text = "发货仓库：";
            this.labelEx11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textEditEx4
            // 
            this.textEditEx4.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.MasterSource, "WarehouseNameOfInW", true));
            this.textEditEx4.EnterMoveNextControl = true;
            this.textEditEx4.Location = new System.Drawing.Point(581, 37);
            this.textEditEx4.Name = "textEditEx4";
            this.textEditEx4.Properties.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.textEditEx4.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.textEditEx4.Properties.Appearance.Options.UseBackColor = true;
            this.textEditEx4.Properties.Appearance.Options.UseForeColor = true;
            this.textEditEx4.Properties.ReadOnly = true;
            this.textEditEx4.ReadOnly = true;
            this.textEditEx4.Size = new System.Drawing.Size(141, 21);
            this.textEditEx4.TabIndex = 5;
            // 
            // labelEx16
            // 
            this.labelEx16.Location = new System.Drawing.Point(507, 38);
            this.labelEx16.Name = "labelEx16";
            this.labelEx16.Size = new System.Drawing.Size(71, 21);
            this.labelEx16.TabIndex = 88;
            this.labelEx16.Text = "收货仓库：";
            this.labelEx16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // beWarehouseName
            // 
            this.beWarehouseName.AlwaysShowButton = false;
            this.beWarehouseName.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.MasterSource, "WarehouseNameOfInW", true));
            this.beWarehouseName.Location = new System.Drawing.Point(581, 8);
            this.beWarehouseName.Name = "beWarehouseName";
            this.beWarehouseName.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.beWarehouseName.Properties.Appearance.Options.UseBackColor = true;
            this.beWarehouseName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.beWarehouseName.ReadOnly = false;
            this.beWarehouseName.Size = new System.Drawing.Size(141, 21);
            this.beWarehouseName.TabIndex = 2;
            this.beWarehouseName.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.beWareHouseName_ButtonClick);
            // 
            // beEmpName
            // 
            this.beEmpName.AlwaysShowButton = false;
            this.beEmpName.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.MasterSource, "EmpNameOfEmp", true));
            this.beEmpName.Location = new System.Drawing.Point(104, 38);
            this.beEmpName.Name = "beEmpName";
            this.beEmpName.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.beEmpName.Properties.Appearance.Options.UseBackColor = true;
            this.beEmpName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.beEmpName.ReadOnly = false;
            this.beEmpName.Size = new System.Drawing.Size(141, 21);
            this.beEmpName.TabIndex = 3;
            this.beEmpName.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.buttonEditEx2_ButtonClick);
            // 
            // repositoryItemLookUpEdit1
            // 
            this.repositoryItemLookUpEdit1.AutoHeight = false;
            this.repositoryItemLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit1.Name = "repositoryItemLookUpEdit1";
            // 
            // ReceiveOutEditForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(738, 474);
            this.Name = "ReceiveOutEditForm";
            this.Text = "发货单";
            this.Load += new System.EventHandler(this.MaterialRequistionEditForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pnlHeader)).EndInit();
            this.pnlHeader.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBody)).EndInit();
            this.pnlBody.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.MasterSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DetailSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlFooter)).EndInit();
            this.pnlFooter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lblTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditEx1.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditEx1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEx10.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEx9.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEx12.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEx11.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEx6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEx7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEx8.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbtnGoodsNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbtnLocation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEx2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditEx1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEx3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEx1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEx4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.beWarehouseName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.beEmpName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
