/*
 * Implements the toolbar commands of the purchase stock-in edit form: saving a new or changed
 * bill, receiving against a purchase order, auditing, un-auditing, voiding, posting to accounts,
 * barcode scanning, clearing rows, grid export and opening related goods views. Command methods
 * carry MethodProperty attributes giving their menu name, order, image and form state. The
 * commands all work on the form's shared vo, a master StoIo plus its DetailList; the validation
 * methods read it and ValidateDetailCount changes it by removing zero-quantity rows. On success,
 * the save, receive, audit, un-audit, void and post commands refresh the view and the list form,
 * then return OK when modal or close the form. Master_Changed keeps derived master fields in step,
 * and DetailSource_PositionChanged keeps change subscriptions on the current detail row.
 */
using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using GARTEDOR.CommonData;
using GARTEDOR.UtilityTools;
using GARTEDOR.BaseUI;
using GARTEDOR.BLL;
using GARTEDOR.UtilityControls;
using GARTEDOR.SelectData;
using GARTEDOR.Report;
using GARTEDOR.RPC;
using GARTEDOR.MOD;
using System.ComponentModel;
using DevExpress.XtraReports.UI;
using GARTEDOR.SelectData.GoodsRefInfo;

namespace GARTEDOR.PurchUI
{
    /// <summary>
    /// 功能说明：进货入库单编辑视图
    /// </summary>
    partial class PurchInEditForm
    {
        private void SaveAdd()
        {
            //登记单据，默认是未审核的
            vo.StoIo.CreatedBy = Global.User.EmpName;
            vo.StoIo.CreatedTime = Global.Now;

            string msg;
            // The business date is checked before Insert, so a rejected date writes nothing;
            // StoBizUtil supplies the warning text shown as is.
            if (!StoBizUtil.IsValidBizDate(vo.StoIo, out msg))
            {
                CommonTools.ShowWarning(msg);
                return;
            }

            StoIo savedVO = null;
            // Insert hands back the stored bill through savedVO; when it returns false this method
            // shows nothing and leaves the form open.
            if (StoIoHandler.Insert(vo, out savedVO))
            {
                CommonTools.ShowMsg("保存成功！\r\n\r\n\r\n提示：\r\n保存后，只影响库存的待收货数量，只有在审核后，才形成正式的库存数据。");

                SetViewState();

                if (savedVO != null)
                {
                    RefreshView(savedVO);
                    // With RefreshList set, the list form receives the new bill through
                    // "RefreshNewData" and the audit prompt is skipped; otherwise a bill still in
                    // state "NA", the state Receive assigns to unaudited bills, is offered an
                    // immediate Audit.
                    if (this.RefreshList)
                        LoadForm(typeof(PurchInListForm), "RefreshNewData", savedVO);
                    else
                    {
                        if ("NA".Equals(savedVO.BillStateFlag, StringComparison.CurrentCultureIgnoreCase))
                        {
                            // Audit may itself set DialogResult or close the form; control then
                            // returns here and the code below still disables Save and closes or
                            // sets DialogResult.
                            if (CommonTools.Confirm("是否同时审核入库单？"))
                                Audit();
                        }
                    }
                }

                Toolbar.DisableButton("Save");
                // For a modal form, setting DialogResult to OK ends ShowDialog and tells the
                // caller the bill was saved; a modeless form is closed directly.
                if (Modal)
                {
                    this.DialogResult = System.Windows.Forms.DialogResult.OK;
                }
                else
                {
                    this.Close();
                }
            }
        }

        /// <summary>
        /// Unlike SaveAdd, there is no business-date check and no audit prompt, and the list form
        /// is refreshed with vo.StoIo through "RefreshData" rather than with savedVO.
        /// </summary>
        private void SaveModify()
        {
            StoIo savedVO = null;
            if (StoIoHandler.Update(vo, out savedVO))
            {
                CommonTools.ShowMsg("保存成功！\r\n\r\n\r\n提示：\r\n保存后，只影响库存的待收货数量，只有在审核后，才形成正式的库存数据。");
                SetViewState();

                if (savedVO != null)
                {
                    RefreshView(savedVO);
                    if (this.RefreshList)
                        LoadForm(typeof(PurchInListForm), "RefreshData", vo.StoIo);
                }

                Toolbar.DisableButton("Save");
                if (Modal)
                {
                    this.DialogResult = System.Windows.Forms.DialogResult.OK;
                }
                else
                {
                    this.Close();
                }
            }
        }

        /// <summary>
        /// 对当前单据立账
        /// </summary>
        [MethodProperty(MethodName = "立账", Sequence = 4, Image = "Reset", FormState = FormStateType.EditData)]
        private void Account()
        {
            // Answering No returns before any server call; the confirmation uses a plain
            // MessageBox rather than CommonTools.Confirm.
            if (System.Windows.Forms.MessageBox.Show("是否对当前入库验收单立账？", "提示", System.Windows.Forms.MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.No)
            {
                return;
            }
            if (StoIoHandler.Account(vo))
            {
                CommonTools.ShowMsg("立账成功！");

                // Only the master record is read back by BillId, so the view and the list reflect
                // the stored header after posting.
                StoIo onlyMasterVO = StoIoHandler.GetOnlyMaster(vo.BillId);
                RefreshView(onlyMasterVO);
                // The Account button is hidden rather than disabled, unlike the other commands.
                Toolbar.HideButton("Account");
                LoadForm(typeof(PurchInListForm), "RefreshData", onlyMasterVO);

                if (Modal)
                {
                    this.DialogResult = System.Windows.Forms.DialogResult.OK;
                }
                else
                {
                    this.Close();
                }
            }
            else
            {
                CommonTools.ShowError("保存失败。");
            }
        }

        /// <summary>
        /// Receives goods against the bill: it syncs batch edits, drops zero-quantity rows,
        /// validates, enforces order limits, then inserts and updates in one RPC.
        /// </summary>
        [MethodProperty(MethodName = "收货", Sequence = 4, Image = "Copy", FormState = FormStateType.EditData)]
        private void Receive()
        {
            //结束编辑
            EndEdit();

            //如果当前为批量模式
            if (style == DisplayStyle.TableList)
            {
                try
                {
                    //将批量列表显示数据反推到明细列表中
                    isBatchTriggerDetailChanged = true;
                    // Batch-grid rows are pushed back into DetailList; the flag is set around the
                    // conversion and reset in finally, so it is cleared and Summary recomputes
                    // totals even if the conversion throws.
                    ConvertToDetailDataSource();
                }
                finally
                {
                    isBatchTriggerDetailChanged = false;

                    //汇总数量,并更新界面
                    Summary();
                }

            }

            //重新梳理主表和明细表的对应关系。
            this.ResetRefOrderInfo(vo.DetailList);

            // This may delete zero-quantity rows from vo.DetailList, so all later checks and the
            // RPC see only rows with a quantity.
            if (!ValidateDetailCount())
                return;

            // Stops on the first failing master, stock-check or row check, and may also stop on
            // the user's answer about duplicate rows or zero prices.
            if (!ValidateInput())
                return;
            
            //收货数量不能超过采购订单的订货数量
            if (string.IsNullOrEmpty(vo.StoIo.RefBillId) == false)
            {
                // The quantity limits apply only when the bill references an order through
                // RefBillId; the config flag chooses between a tolerance-based limit and the plain
                // remaining quantity.
                if (Global.BizParamConfig.IsExceedPurch == true)
                {
                    foreach (StoIoDetail detail in vo.DetailList)
                    {
                        // Example: QtyOfO 100, ExceedPurchCount 0.1, RecAbleQty 30 gives 110 − 70
                        // = 40; the int cast truncates toward zero, so a result of 40.9 would
                        // become 40.
                        double maxRecCount = (int)(detail.QtyOfO * (1 + Global.BizParamConfig.ExceedPurchCount) - (detail.QtyOfO - detail.RecAbleQty));

                        // A quantity equal to the limit passes; only a larger one is rejected, and
                        // the first offending row ends the loop.
                        if (detail.Qty > maxRecCount)//如果超额
                        {
                            CommonTools.ShowWarning("收货数量不能大于允许超额的数量：" + maxRecCount);
                            return;
                        }
                    }
                }
                else
                {
                    foreach (StoIoDetail detail in vo.DetailList)
                    {
                        // Example: ordered 100 and already received 60 leaves 40, so Qty 40 passes
                        // and 41 is rejected with the row's goods number and figures.
                        if (detail.QtyOfO - detail.RecQtyOfO < detail.Qty)
                        {
                            string str = "收货数量不能超过采购订单的订货数量，请修改商品编号为 {0} 的商品的收货数量！\r\n商品{0}的订货数量为{1}，已收货{2}，待收货{3}！";
                            CommonTools.ShowWarning(string.Format(str, detail.GoodsNoOfGoods, detail.QtyOfO, detail.RecQtyOfO, detail.QtyOfO - detail.RecQtyOfO));
                            return;
                        }
                    }
                }
            }

            string msg;
            // The date is checked only after the quantity checks, so the user sees quantity
            // problems first.
            if (!StoBizUtil.IsValidBizDate(vo.StoIo, out msg))
            {
                CommonTools.ShowWarning(msg);
                return;
            }

            // The audit user, audit time and state "NA" with its display name are set on vo before
            // the call, so the server receives them as part of the bill.
            vo.StoIo.AuditedBy = Global.User.EmpName;
            vo.StoIo.AuditedTime = Global.Now;
            vo.StoIo.BillStateFlag = "NA";
            vo.StoIo.StateNameOfState = "未审核";

            // A single InsertAndUpdate request carries the bill and, when PurchOrderVO is set, the
            // purchase order to update; IsUpdatePurchOrder simply mirrors whether PurchOrderVO is
            // non-null.
            Response<StoIo> resultResp = Rpc.Call<StoIo>(new StoIoRequest()
            {
                VO = vo,
                ActionMode = StoIoRequest.ActionType.InsertAndUpdate,


                // 订单主表是否更新
                IsUpdatePurchOrder = (PurchOrderVO == null) ? false : true,
                // 要更新的订单
                PurchOrderVO = PurchOrderVO
            });
            // A failed call and a completed call with a null Value both end by showing
            // resultResp.Exception.
            if (resultResp.IsDone)
            {
                if (resultResp.Value != null)
                {
                    // The returned master is copied into vo.StoIo before the view refresh, so the
                    // form's bound object holds the values the server stored.
                    vo.StoIo.Copy(resultResp.Value);
                    CommonTools.ShowMsg("保存成功");
                    SetViewState();
                    RefreshView(resultResp.Value);
                    Toolbar.DisableButton("Receive");

                    // The list is refreshed only when this form was opened from PurchInListForm;
                    // any dataChanged subscriber is also told of the new bill as AddNew.
                    if (formParam.SourceForm is PurchInListForm)
                        LoadForm(typeof(PurchInListForm), "RefreshNewData", resultResp.Value);

                    if (dataChanged != null)
                    {
                        dataChanged(resultResp.Value, ActionEnum.AddNew);
                    }

                    if (Modal == true)
                    {
                        this.DialogResult = System.Windows.Forms.DialogResult.OK;
                    }
                    else
                    {
                        this.Close();
                    }
                }
                else
                {
                    CommonTools.ShowError(resultResp.Exception);
                }
            }
            else
            {
                CommonTools.ShowError(resultResp.Exception);
            }

        }

        /// <summary>
        /// Audit checks the business date and the warehouse's stock-check state before calling
        /// StoIoHandler.Audit.
        /// </summary>
        [MethodProperty(MethodName = "审核", Sequence = 5, FormState = FormStateType.EditData)]
        private void Audit()
        {
            //处理未结束编辑的控件
            EndEdit();

            string msg;
            if (!StoBizUtil.IsValidBizDate(vo.StoIo, out msg))
            {
                CommonTools.ShowWarning(msg);
                return;
            }

            // An ongoing stock check on the bill's warehouse blocks the audit; StockCheckManager
            // supplies the message.
            if (StockCheckManager.IsStockChecking(vo.StoIo.WarehouseId, out msg))
            {
                CommonTools.ShowWarning(msg);
                return;
            }

            if (StoIoHandler.Audit(vo))
            {
                string sMsg = "审核成功！\r\n\r\n\r\n数据影响：\r\n仓库库存已经增加。";
                // The payable note is added only when IsImmAccountAfterAudit is set in the
                // business configuration.
                if (Global.BizParamConfig.IsImmAccountAfterAudit)
                {
                    sMsg += "\r\n同时生成了该供应商的应付账款，可在应付账款模块中查询。";
                }

                CommonTools.ShowMsg(sMsg);

                SetViewState();
                // The view is refreshed from a fresh read of the master by BillId, not from vo.
                RefreshView(StoIoHandler.GetOnlyMaster(vo.BillId));
                Toolbar.DisableButton("Audit");

                if (RefreshList)
                    LoadForm(typeof(PurchInListForm), "RefreshData", vo.StoIo);

                if (Modal)
                {
                    this.DialogResult = System.Windows.Forms.DialogResult.OK;
                }
                else
                {
                    this.Close();
                }
            }
            else
            {
                // A failed audit is reported through ShowMsg, not ShowError.
                CommonTools.ShowMsg("保存失败");
            }
        }

        /// <summary>
        /// Un-audit uses the same date and stock-check guards as Audit, in the same order.
        /// </summary>
        [MethodProperty(MethodName = "弃审", Sequence = 6, FormState = FormStateType.EditData)]
        private void AntiAudit()
        {
            //处理未结束编辑的控件
            EndEdit();

            string msg;
            if (!StoBizUtil.IsValidBizDate(vo.StoIo, out msg))
            {
                CommonTools.ShowWarning(msg);
                return;
            }

            if (StockCheckManager.IsStockChecking(vo.StoIo.WarehouseId, out msg))
            {
                CommonTools.ShowWarning(msg);
                return;
            }

            if (StoIoHandler.UnAudit(vo))
            {
                CommonTools.ShowMsg("弃审成功");

                SetViewState();
                StoIo savedVO = StoIoHandler.GetOnlyMaster(vo.BillId);
                RefreshView(savedVO);
                Toolbar.DisableButton("AntiAudit");

                // The list form is refreshed here whatever RefreshList holds, and it is given
                // vo.StoIo rather than the re-read master.
                LoadForm(typeof(PurchInListForm), "RefreshData", vo.StoIo);

                if (Modal)
                {
                    this.DialogResult = System.Windows.Forms.DialogResult.OK;
                }
                else
                {
                    this.Close();
                }
            }
            else
            {
                CommonTools.ShowError("弃审失败！");
            }

        }

        /// <summary>
        /// Void has no FormState in its attribute; it uses the same guards as Audit and refreshes
        /// the list form unconditionally.
        /// </summary>
        [MethodProperty(MethodName = "作废", Sequence = 7)]
        private void Cancel()
        {
            //处理未结束编辑的控件
            EndEdit();

            string msg;
            if (!StoBizUtil.IsValidBizDate(vo.StoIo, out msg))
            {
                CommonTools.ShowWarning(msg);
                return;
            }

            if (StockCheckManager.IsStockChecking(vo.StoIo.WarehouseId, out msg))
            {
                CommonTools.ShowWarning(msg);
                return;
            }

            if (StoIoHandler.Cancel(vo))
            {
                CommonTools.ShowMsg("作废成功");

                SetViewState();
                StoIo onlyMasterVO = StoIoHandler.GetOnlyMaster(vo.BillId);
                RefreshView(onlyMasterVO);
                Toolbar.DisableButton("Cancel");

                LoadForm(typeof(PurchInListForm), "RefreshData", vo.StoIo);

                if (Modal)
                {
                    this.DialogResult = System.Windows.Forms.DialogResult.OK;
                }
                else
                {
                    this.Close();
                }
            }
            else
            {
                CommonTools.ShowError("作废失败");
            }

        }

        [MethodProperty(MethodName = "扫描", Sequence = 8, Image = "Refresh")]
        private void ScanBarCode()
        {
            // A warehouse must be chosen before scanning; without one only a warning is shown.
            if (string.IsNullOrEmpty(vo.StoIo.WarehouseId))
            {
                CommonTools.ShowWarning("请输入仓库");
                return;
            }
            else
            {
                // The helper receives the form, vo and Detail_Changed as its row change handler;
                // the local reference is not used afterwards.
                BarcodeInputForStoIoHelper barcodeInputHelper = new BarcodeInputForStoIoHelper(this, vo
                                                                                                                     , new StoIoDetail.ChangedHandler(Detail_Changed)
                    );

            }
        }

        [MethodProperty(MethodName = "清空商品", Sequence = 9, Image = "Cancel")]
        private void Clear()
        {
            // An empty list returns at once without asking the user.
            if (vo.DetailList.Count == 0)
                return;

            //增加保护，防止误操作
            if(CommonTools.Confirm("确定要清空所有商品吗？") == false)
                return;

            vo.DetailList.Clear();
        }

        [MethodProperty(MethodName = "清空入库数量", Sequence = 10, Image = "Cancel")]
        private void ClearCount()
        {
            if (vo.DetailList.Count == 0)
                return;
            
            //增加保护，防止误操作
            if(CommonTools.Confirm("确定要清空所有商品的收货数量吗？") == false)
                return;

            // Rows stay in the list with Qty 0; on the next Receive, ValidateDetailCount removes
            // them, or blocks receiving if every row is zero.
            foreach (StoIoDetail detail in this.vo.DetailList)
            {
                detail.Qty = 0;
            }
        }

        [MethodProperty(MethodName = "导出XLS", Image = "Export", ParentItemName = "常用", Sequence = 997)]
        protected virtual void Export()
        {
            // The first tab exports gridControl1 and any other tab exports gridControl2; the
            // initial assignment is replaced in both branches.
            DevExpress.XtraGrid.GridControl gridControl = gridControl1;
            if (this.xtraTabControl1.SelectedTabPageIndex == 0)
            {
                gridControl = this.gridControl1;
            }
            else
            {
                gridControl = this.gridControl2;
            }
            if (gridControl == null)
            {
                return;
            }

            DevExpress.XtraGrid.Views.Grid.GridView gridView = gridControl.DefaultView as DevExpress.XtraGrid.Views.Grid.GridView;
            // An ungrouped GridView goes through the OleDB Excel helper; a grouped view, or a
            // default view that is not a GridView, is exported as XLS through ControlUtil.
            if (gridView != null && gridView.GroupCount < 1)
            {
                ExportToExcelUtil.ExportToExcelOleDB(this.Text, gridView);
            }
            else
            {
                ControlUtil.ExportGrid(this.Text, gridControl, ControlUtil.ExportDocumentType.XLS);
            }
        }

        [MethodProperty(MethodName = "导出CSV", Image = "Export", ParentItemName = "常用", Sequence = 998)]
        protected virtual void ExportCSV()
        {
            DevExpress.XtraGrid.GridControl gridControl = gridControl1;
            if (this.xtraTabControl1.SelectedTabPageIndex == 0)
            {
                gridControl = this.gridControl1;
            }
            else
            {
                gridControl = this.gridControl2;
            }
            if (gridControl == null)
            {
                return;
            }

            // CSV always goes through ControlUtil, whatever the grouping.
            ControlUtil.ExportGrid(this.Text, gridControl, ControlUtil.ExportDocumentType.CSV);
        }

        #region 事件处理

        /// <summary>
        /// Creates a detail row already filled with the bill id, a new key, a sequence id and the
        /// default tax rate.
        /// </summary>
        private StoIoDetail NewDetail()
        {
            StoIoDetail newRow = new StoIoDetail();

            SetNewRow(ref newRow);

            return newRow;
        }

        private void SetNewRow(ref StoIoDetail newRow)
        {
            newRow.BillId = vo.StoIo.BillId;
            // Each new row gets a fresh key from Sequence.NewKey, while BillId ties it to the
            // current master.
            newRow.DetailId = Sequence.NewKey();

            // The sequence id is derived from the rows already in vo.DetailList through
            // StoIoUtil.GetMaxSeqId.
            newRow.SeqId = StoIoUtil.GetMaxSeqId(vo.DetailList);

            // New rows start with the configured tax rate from the business parameters.
            newRow.TaxRate = Global.BizParamConfig.TaxRate;

        }

        /// <summary>
        /// Its attribute sets IsSubItem; the following goods commands name it as their
        /// ParentItemName, so they appear beneath it.
        /// </summary>
        [MethodProperty(MethodName = "相关", Sequence = 10.1, IsSubItem = true, Image = "View")]
        void RefGoodsInfo()
        {

        }

        [MethodProperty(MethodName = "商品照片", ParentItemName = "相关", Sequence = 10.2 )]
        void GoodsPhoto()
        {
            // When no row is current, or the current item is not a StoIoDetail, a null goods id is
            // passed to the helper.
            StoIoDetail currentDetail = this.DetailSource.Current as StoIoDetail;
            string currentGoodsId = currentDetail == null ? null : currentDetail.GoodsId;

            GoodsRefInfoHelper helper = new GoodsRefInfoHelper(this, GoodsRefInfoType.GoodsPhoto, currentGoodsId);
        }
        [MethodProperty(MethodName = "商品资料", ParentItemName = "相关", Sequence = 10.2)]
        void GoodsInfo()
        {
            StoIoDetail currentDetail = this.DetailSource.Current as StoIoDetail;
            string currentGoodsId = currentDetail == null ? null : currentDetail.GoodsId;

            GoodsRefInfoHelper helper = new GoodsRefInfoHelper(this, GoodsRefInfoType.GoodsInfo, currentGoodsId);
        }
        [MethodProperty(MethodName = "供应商价格对比", ParentItemName = "相关", Sequence = 10.3)]
        void GoodsPurchHisPrice()
        {
            StoIoDetail currentDetail = this.DetailSource.Current as StoIoDetail;
            string currentGoodsId = currentDetail == null ? null : currentDetail.GoodsId;

            GoodsRefInfoHelper helper = new GoodsRefInfoHelper(this, GoodsRefInfoType.GoodsPurchHisPrice, currentGoodsId);

        }
        [MethodProperty(MethodName = "商品销售情况", ParentItemName = "相关", Sequence = 10.4)]
        void GoodsSaleInfo()
        {
            StoIoDetail currentDetail = this.DetailSource.Current as StoIoDetail;
            string currentGoodsId = currentDetail == null ? null : currentDetail.GoodsId;

            GoodsRefInfoHelper helper = new GoodsRefInfoHelper(this, GoodsRefInfoType.GoodsSaleInfo, currentGoodsId);
        }
        [MethodProperty(MethodName = "商品零售价格信息", ParentItemName = "相关", Sequence = 10.5)]
        void GoodsRetailPriceInfo()
        {
            StoIoDetail currentDetail = this.DetailSource.Current as StoIoDetail;
            string currentGoodsId = currentDetail == null ? null : currentDetail.GoodsId;

            GoodsRefInfoHelper helper = new GoodsRefInfoHelper(this, GoodsRefInfoType.GoodsRetailPriceInfo, currentGoodsId);
        }
       
        #endregion

        #region 验证逻辑...
        /// <summary>
        /// Checks run in order: master fields, warehouse stock check, row verification, then two
        /// confirmations; the first failure shows a warning and returns false.
        /// </summary>
        private bool ValidateInput()
        {
            string msg;
            if (!ValidateMaster(out msg))
            {
                CommonTools.ShowWarning(msg);
                return false;
            }

            if (StockCheckManager.IsStockChecking(vo.StoIo.WarehouseId, out msg))
            {
                CommonTools.ShowWarning(msg);
                return false;
            }

            if (!ValidateDetail(out msg))
            {
                CommonTools.ShowWarning(msg);
                return false;
            }

            msg = "";
            StoIoDetail dtvo;
            // Only the one duplicate row returned in dtvo is shown to the user, not every
            // duplicate.
            if (StoIoUtil.IsDetailPropertiesDuplicate(vo.DetailList, out dtvo))
            {
                StringBuilder sb = new StringBuilder("存在明细属性完全相同的商品，是否继续保存？\r\n请核实：\r\n");
                sb.Append(GoodsInfoUtil.GetGoodsInfo(dtvo));
                msg = sb.ToString();
                if (CommonTools.Confirm(msg) == false)
                {
                    // 不保存
                    return false;
                }
            }

            msg = "";
            // Every zero-price row contributes one line of goods info, and all of them are
            // confirmed together in one prompt.
            foreach (StoIoDetail sdvo in vo.DetailList)
            {
                if (sdvo.Price == 0)
                {
                    msg += GoodsInfoUtil.GetGoodsInfo(sdvo) + "\r\n";
                }
            }
            if (string.IsNullOrEmpty(msg) == false)
            {
                if (CommonTools.Confirm("商品明细中存在零价格的产品，是否确认保存？\r\n" + msg) == false)
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// The supplier, warehouse and receiver are checked in that order, and the editor of the
        /// first missing one gets focus; StoIo.Verify then supplies its own message.
        /// </summary>
        private bool ValidateMaster(out string msg)
        {
            if (string.IsNullOrEmpty(vo.StoIo.SupplierId))
            {
                msg = "请选择供应商。";
                beSupplierName.Focus();
                return false;
            }
            else if (string.IsNullOrEmpty(vo.StoIo.WarehouseId))
            {
                msg = "请选择收货仓库。";
                beWarehouseId.Focus();
                return false;
            }
            else if (string.IsNullOrEmpty(vo.StoIo.EmpId))
            {
                msg = "请选择收货人。";
                beEmpName.Focus();
                return false;
            }
            else if (!vo.StoIo.Verify(out msg))
                return false;
            else
            {
                msg = null;
                return true;
            }
        }

        /// <summary>
        /// An empty DetailList fails at once; otherwise VerifyEach checks each row and supplies the
        /// message.
        /// </summary>
        private bool ValidateDetail(out string msg)
        {
            if (vo.DetailList.Count == 0)
            {
                msg = "不能没有明细数据。";
                return false;
            }
            else if (!vo.DetailList.VerifyEach(out msg))
                return false;
            else
            {
                msg = null;
                return true;
            }
        }


        /// <summary>
        /// 如果0数量行数大于0小于详细行数，询问是否用Qty=0的行数。
        /// 如果数量全为0，则返回false。
        /// 然后移除数量为0的行
        /// </summary>
        /// <returns></returns>
        private bool ValidateDetailCount()
        {
            int noQtyCount = 0;
            foreach (StoIoDetail detail in this.vo.DetailList)
            {
                if (detail.Qty == 0)
                    noQtyCount++;
            }
            // Example: with five rows, two zero rows ask for confirmation, five zero rows give a
            // warning, and no zero rows give no prompt; an empty list also counts as all zero and
            // returns false.
            if (noQtyCount > 0 && noQtyCount < this.vo.DetailList.Count)
            {
                if (CommonTools.Confirm(string.Format("存在{0}行收货数量为0的商品，是否忽略并继续进行收货？", noQtyCount)) == false)
                    return false;
            }
            else if(noQtyCount == this.vo.DetailList.Count)
            {
                CommonTools.ShowWarning("商品数量全为0，不能进行收货操作，请检查！");
                return false;
            }

            // The loop walks backwards so that removing a row does not shift the indexes of rows
            // not yet visited.
            for (int index = this.vo.DetailList.Count - 1; index > -1; index--)
            {
                StoIoDetail detail = this.vo.DetailList[index];
                if (detail.Qty == 0)
                {
                    this.vo.DetailList.Remove(detail);
                }
            }
            return true;
        }

        #endregion

        #region 源自IVO的事件


        private void Master_Changed(StoIo src, StoIo.EventFlag flag)
        {
            // The first switch handles most flags; LastPayDateChanged is handled in a separate
            // switch below.
            switch (flag)
            {
                case StoIo.EventFlag.SupplierIdSet:
                    if (string.IsNullOrEmpty(src.SupplierId) == true)
                    {
                        CommonTools.ShowWarning("请输入正确的供应商编号！");
                        // A missing supplier id only produces a warning; no field is changed.
                        return;
                    }
                    break;
                case StoIo.EventFlag.FavoredAmount:
                    // Example: a favored amount entered as −50 becomes 50, and an order amount of
                    // 1000 then gives an Amount of 950.
                    src.FavoredAmount = Math.Abs(src.FavoredAmount);
                    src.Amount = src.OrderAmount - src.FavoredAmount;
                    break;
                case StoIo.EventFlag.PaymentAmount:
                    // The payment is made non-negative and copied to MatchedAmount, so the two
                    // values stay equal.
                    src.PaymentAmount = Math.Abs(src.PaymentAmount);
                    src.MatchedAmount = src.PaymentAmount;
                    break;
                case StoIo.EventFlag.BillDateChanged:
                    // Due date is the bill date plus the credit days; the LastPayDateChanged case
                    // below works the other way and computes the days from a changed due date.
                    // Example: bill date the 1st with 30 days gives a due date 30 days later.
                    src.LastPayDate = vo.StoIo.BillDate.AddDays(src.MoneyBackDays);
                    break;
                case StoIo.EventFlag.SaleTypeSet:
                    // SaleType.GX makes the favored-amount and payment text boxes editable; any
                    // other sale type makes them read-only.
                    if (src.SaleType == SaleType.GX)
                    {
                        txtFavoredAmount.ReadOnly = txtPaymentAmount.ReadOnly = false;
                    }
                    else
                    {
                        txtFavoredAmount.ReadOnly = txtPaymentAmount.ReadOnly = true;
                    }
                    break;
                case StoIo.EventFlag.PaymentAmountSet:
                    break;
                default:
                    break;
            }

            switch (flag)
            {
                case StoIo.EventFlag.LastPayDateChanged:
                    // Reads both dates from vo.StoIo rather than from src; TimeSpan.Days keeps
                    // whole days only, so a due date on the 31st after a bill date on the 1st
                    // gives 30.
                    src.MoneyBackDays = (vo.StoIo.LastPayDate - vo.StoIo.BillDate).Days;
                    break;
            }
        }

        private void DetailSource_PositionChanged(object sender, EventArgs e)
        {
            // Removing the handler before adding it leaves exactly one Detail_Changed subscription
            // on the current row, however often the position returns to it, since removing a
            // handler that is not attached does nothing.
            if ((StoIoDetail)this.DetailSource.Current != null)
            {
                ((StoIoDetail)this.DetailSource.Current).Changed -= new StoIoDetail.ChangedHandler(Detail_Changed);
                ((StoIoDetail)this.DetailSource.Current).Changed += new StoIoDetail.ChangedHandler(Detail_Changed);
            }
            // The goods-id event is raised on every position change, even when there is no current
            // row.
            RaiseNewGoodsIdEvent();
        }
        #endregion

    }
}
