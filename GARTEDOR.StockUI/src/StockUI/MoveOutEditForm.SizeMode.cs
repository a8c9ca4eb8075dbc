/*
 * Drives the view side of the move-out bill editor. It refreshes the form from a loaded bill,
 * picks toolbar buttons for each action, builds a new bill from a fetched apply-deliver-goods
 * document, and switches the details grid between a flat detail layout (gridControl1) and a
 * size-matrix layout (gridControl2). Switching to the size layout first fills the shared `sizes`
 * dictionary through InitDataSource and then converts the detail list into view rows. Switching
 * back restores detail rows from the view rows, taking price and stock from the shared
 * `dicStockQty` cache or from a stock query. Both summaries write their totals into `vo.StoIo`.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using GARTEDOR.BaseUI;
using GARTEDOR.BaseDocumentUI;
using GARTEDOR.CommonData;
using GARTEDOR.RPC;
using GARTEDOR.UtilityControls;
using GARTEDOR.UtilityTools;
using GARTEDOR.SelectData;
using GARTEDOR.SelectData.SizCross;
using GARTEDOR.MOD;
using GARTEDOR.MOD.LinQ;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraEditors.Controls;
using GARTEDOR.SelectData.GoodsRefInfo;

namespace GARTEDOR.StockUI
{
 /// <summary>
/// 调出单编辑       
/// </summary>
	[ModuleInfo(ModuleName = "库存管理.调出单编辑", IsShowInMenu = false, IsPop = true, Image = "调出单")]
    public partial class MoveOutEditForm : BillBaseForm, IUIFormat, IStockRefInfoUser, IGoodsRefInfoUser
    {
        #region 界面操作表现
        
        /// <summary>
        /// Replaces the whole bill object, then rebinds and resets the view. The modified flags are
        /// cleared after BindUI and SetViewState, so QueryFormClosing does not prompt for a bill
        /// that was only just loaded.
        /// </summary>
        private void RefreshView(StoIoVO newVO)
        {
            vo = newVO;
            BindUI();
            SetViewState();
            vo.StoIo.IsModified = false;
            vo.DetailList.IsModified = false;

            // After a full reload, the hang-price, colour, size and three property columns are
            // locked, so only the other detail columns stay editable.
            ControlUtil.SetColumnEditable(false,this.colHangPriceAmt, this.colHangPriceOfGoods, this.colColor, this.colSizeValue, this.colProperty1, this.colProperty2, this.colProperty3);
        }

        /// <summary>
        /// Unlike the other overload, copies header fields into the existing `vo.StoIo` and keeps
        /// the current detail list. It does not change column editability.
        /// </summary>
        private void RefreshView(StoIo stoIo)
        {
            vo.StoIo.Copy(stoIo);
            BindUI();
            SetViewState();
            vo.StoIo.IsModified = false;
            vo.DetailList.IsModified = false;
        }

        /// <summary>
        /// An action that matches none of these branches leaves the toolbar as it was. Deliver
        /// offers Save but none of the row-editing tools.
        /// </summary>
        private void SetActionButton()
        {
            // Add and Modify get the full set of editing buttons. Each other action shows only
            // its own command plus export and stock refresh.
            if (Action == ActionType.Add || Action == ActionType.Modify)
            {
                Toolbar.ShowOnly("Save", "DelRow", "Matrix", "ScanBarCode", "ImportExcel", "Export2Excel", "RefreshStock");
            }
            else if (Action == ActionType.Audit)
            {
                Toolbar.ShowOnly("Audit", "Export2Excel", "RefreshStock");
            }
            else if (Action == ActionType.AntiAudit)
            {
                Toolbar.ShowOnly("AntiAudit", "Export2Excel", "RefreshStock");
            }
            else if (Action == ActionType.Cancel)
            {
                Toolbar.ShowOnly("Cancel", "Export2Excel", "RefreshStock");
            }
            else if (Action == ActionType.View)
            {
                Toolbar.ShowOnly("Export2Excel", "RefreshStock");
            }
            else if (Action == ActionType.Deliver)
            {
                Toolbar.ShowOnly("Save", "Export2Excel", "RefreshStock");
            }
        }

        /// <summary>
        /// 本单据无法使用更换客户单位
        /// </summary>
        protected override void SetViewState()
        {
            // Runs after the base state is applied, so the first button of the stock selector ends
            // up visible whatever the base method set.
            base.SetViewState();
            btnStock.Buttons[0].Visible = true;
        }

        /// <summary>
        /// 判断是否需要提示保存
        /// </summary>
        /// <returns>真表示需要提示</returns>
        protected override bool QueryFormClosing()
        {
            // With no bill, header or detail list loaded there is nothing to lose, so the form
            // closes without asking. The base prompt is reached only when the header or the
            // details were changed.
            if (this.vo == null || this.vo.StoIo == null || this.vo.DetailList == null)
            {
                return false;
            }
            else if (vo.StoIo.IsModified || vo.DetailList.IsModified)
                return base.QueryFormClosing();
            else
                return false;
        }

        #endregion

        #region 单据入口

        /// <summary>
        /// Builds a new unsaved move-out bill from the apply-deliver-goods document whose BillId is
        /// given. If the RPC fails, it shows the error and returns before `vo` is replaced, so the
        /// previously loaded bill stays on the form.
        /// </summary>
        public void Deliver(ApplyDeliverGoods obj)
        {
            Action = ActionType.Deliver;

            // The inbound warehouse is copied from the source document below, so the user cannot
            // change it.
            this.txtInWarehouseNo.ReadOnly = true;

            ApplyDeliverGoodsRequest request = new ApplyDeliverGoodsRequest();
            request.ActionMode = ApplyDeliverGoodsRequest.ActionType.Get;
            request.PkId = obj.BillId;
            ApplyDeliverGoodsVO po_vo = new ApplyDeliverGoodsVO();
            Response<ApplyDeliverGoodsVO> response = Rpc.Call<ApplyDeliverGoodsVO>(request);
            if (response.IsDone)
            {
                po_vo = response.Value;
            }
            else
            {
                CommonTools.ShowError(response.Exception);
                SetViewState();
                return;
            }

            this.vo = new StoIoVO();

            // Every bill created this way gets a new key, the current user as creator and
            // employee, state "NA"/未审核, IoMode -1 and IoTypeFlag "MO".
            vo.StoIo.BillId = Sequence.NewKey();
            vo.StoIo.BillDate = Global.Now;
            vo.StoIo.CreatedBy = Global.User.EmpName;
            vo.StoIo.CreatedTime = Global.Now;
            vo.StoIo.BillStateFlag = "NA";
            vo.StoIo.StateNameOfState = "未审核";
            vo.StoIo.EmpId = Global.User.EmpId;
            vo.StoIo.IoMode = -1;
            vo.StoIo.IoTypeFlag = "MO";
            vo.StoIo.EmpNameOfEmp = Global.User.EmpName;
            vo.StoIo.EmpNo = Global.User.EmpNo;
            // The source document's warehouse becomes this bill's inbound warehouse. DeliverNo and
            // RefBillId link the new bill back to the source.
            vo.StoIo.WarehouseNoOfInW = obj.WarehouseNoOfW;
            vo.StoIo.WarehouseNameOfInW = obj.WarehouseNameOfW;
            vo.StoIo.InWarehouseId = obj.WarehouseId;

            vo.StoIo.LastPayDate = Global.Now;
            vo.StoIo.DeliverNo = obj.BillNo;
            vo.StoIo.RefBillId = obj.BillId;
            
            vo.StoIo.Remark = obj.Remark;
            vo.DetailList.Clear();

            try
            {
                // Makes one candidate detail per source line, with its own new DetailId, under the
                // new BillId. RefDetailId keeps the source line's DetailId.
                foreach (ApplyDeliverGoodsDetail detail in po_vo.ApplyDeliverGoodsDetailList)
                {
                    StoIoDetail in_detail = new StoIoDetail();
                    in_detail.DetailId = Sequence.NewKey();
                    in_detail.BillId = vo.StoIo.BillId;

                    in_detail.GoodsId = detail.GoodsId;
                    in_detail.GoodsNoOfGoods = detail.GoodsNoOfG;
                    in_detail.GoodsNameOfGoods = detail.GoodsNameOfG;
                    in_detail.RefDetailId = detail.DetailId;//订单明细ＩＤ
                    in_detail.SizeValue = detail.SizeValue;
                    in_detail.Color = detail.Color;

                    Goods go = GoodsVO.GetGoodsByNo(detail.GoodsNoOfG);
                    in_detail.HangPriceOfGoods = go.RetailPriceOfP;

                    in_detail.Property1 = detail.Property1;
                    in_detail.Property2 = detail.Property2;
                    in_detail.Property3 = detail.Property3;

                    // The proposed quantity is what is still undelivered. For example, Qty 10 with
                    // DeliverQty 4 gives LeftQty 6, and Qty is set to 6.
                    in_detail.LeftQty = detail.Qty - detail.DeliverQty;
                    in_detail.Qty = in_detail.LeftQty;


                    // Price is not assigned in this loop, so Amount uses whatever Price the new
                    // StoIoDetail holds, rounded to 2 decimals.
                    in_detail.Amount = Math.Round(in_detail.Price * in_detail.Qty, 2);
                    in_detail.TaxRate = Global.BizParamConfig.TaxRate;
                    // Extracts tax from a tax-inclusive amount. For example, Amount 113 at rate
                    // 0.13 gives 113 / 1.13 × 0.13 = 13.00.
                    in_detail.TaxAmount = Math.Round(in_detail.Amount / (1 + in_detail.TaxRate) * in_detail.TaxRate, 2);

                    in_detail.Remark = detail.Remark;
                    in_detail.HangPriceOfGoods = detail.HangPriceOfG;
                    in_detail.TagPrice = detail.HangPriceOfG;

                    // Lines that are fully or over-delivered (remaining quantity 0 or less) are
                    // left out of the bill.
                    if (in_detail.Qty > 0)
                    {
                        vo.DetailList.Add(in_detail);

                    }
                }
            }
            catch (Exception e)
            {
                // Any exception in the loop stops the whole build. The rows added so far stay in
                // `vo.DetailList`, but the form is not rebound and the toolbar is not changed.
                CommonTools.ShowError(e);
                return;
            }

            // The remaining-quantity column is shown only in this flow. Totals are computed before
            // binding so the bound header already carries them.
            this.colLeftQty.Visible = true;
            Summary();
            BindUI();
            SetActionButton();
        }

        #endregion
        
        #region 权限处理相关
        /// <summary>
        /// 隐藏成本单价及相关金额
        /// </summary>
        [ViewInfo(MethodName = "成本单价及相关金额", ViewType = ViewTypes.ColumnView)]
        internal void HiddenPurchPrice()
        {
            // Hands the cost price and amount columns to SetSensitiveColumn. The cost-total text
            // box is masked with '*' only when IsUseSensitiveFieldPurview equals 1.
            List<GridColumn> hidColumns = new List<GridColumn>();
            hidColumns.Add(this.colPrice);
            hidColumns.Add(this.colAmount);
            SetSensitiveColumn(hidColumns);

            if (Global.BizParamConfig.IsUseSensitiveFieldPurview == 1)
            {
                txtCostAmount.Properties.PasswordChar = '*';
            }
        }

        #endregion

        /// <summary>
        /// Converts size-matrix rows back to detail rows and does nothing if the detail layout is
        /// already active.
        /// </summary>
        private void DetailStyleChange()
        {
            if (DisplayStyle.Detail == this.style) return;
            GetStockQtyHandle<StoIoDetail> getStockQty = delegate(StoIoDetail detail)
            {
                // The key joins goods number, colour, size and three properties. Hits in
                // `dicStockQty` reuse the cached price and supply quantity without another query.
                string key = StoIoModeConvert.CreateKey(detail.GoodsNoOfGoods, detail.Color, detail.SizeValue, detail.Property1, detail.Property2, detail.Property3);
                if (dicStockQty.ContainsKey(key))
                {
                    detail.Price = dicStockQty[key].Price;
                    detail.StockQty = dicStockQty[key].SupplyQty;
                }
                else
                {
                    // The key is split on '.' back into its six parts, passed to StockManager in
                    // the order goods, colour, size, property 1–3. Only successful lookups are
                    // cached; a miss sets price and stock to 0 and is queried again for the next
                    // row with that key.
                    string[] array = key.Split('.');
                    Stock stock;
                    if (StockManager.GetStockByIdColorSize(array[0], this.vo.WarehouseId, out stock, array[1], array[2], array[3], array[4], array[5]))
                    {
                        dicStockQty.Add(key, stock);
                        detail.Price = stock.Price;
                        detail.StockQty = stock.SupplyQty;
                    }
                    else
                    {
                        detail.StockQty = 0;
                        detail.Price = 0;
                    }
                }
            };
            // Only the Size layout is handled; any other style leaves the grids untouched.
            switch (this.style)
            {
                case DisplayStyle.Size:
                    {
                        StoIoDetailViewList viewList = (StoIoDetailViewList)gridControl2.DataSource;
                        StoIoDetailList detailList = StoIoModeConvert.RestoreToDetail(viewList, sizes, getStockQty);
                        StoIoDetailList source = (StoIoDetailList)this.DetailSource.DataSource;
                        // Merges the restored rows into the bound detail list and wires
                        // Detail_Changed on them. Then grid 1 is rebound to that list and the
                        // totals are recomputed.
                        source.Join(detailList, new StoIoDetail.ChangedHandler(this.Detail_Changed));
                        this.style = DisplayStyle.Detail;
                        this.gridControl1.DataSource = source;
                        Summary();
                        break;
                    }
            }
        }

        private void SizeStyleChange()
        {
            // Returns at once if the size layout is already showing. Before conversion, it drops
            // detail rows that have no goods number, since they cannot be placed in the matrix.
            if (DisplayStyle.Size == this.style) return;
            // 删除那些,只有存货编码为空的
            ((StoIoDetailList)this.DetailSource.DataSource).ForReverse(delegate(StoIoDetail sod)
            {
                if (string.IsNullOrEmpty(sod.GoodsNoOfGoods))
                {
                    ((StoIoDetailList)this.DetailSource.DataSource).Remove(sod);
                }
            });
            // Called while `style` is still Detail, so InitDataSource fills `sizes` from
            // `vo.DetailList` before ToViewListByStyle reads it.
            InitDataSource();
            this.style = DisplayStyle.Size;

            StoIoDetailViewList source = StoIoModeConvert.ToViewListByStyle((StoIoDetailList)this.DetailSource.DataSource, this.sizes, this.style, false, false);
            // In read-only mode, view rows whose size subtotal is 0 are removed and the rest are
            // sorted.
            if (!this._editAble)
            {
                source.ForReverse(
                delegate(StoIoDetailView view)
                {
                    if (view.SubTotal == 0)
                    {
                        source.Remove(view);
                    }
                });
                StoIoCompare.Sort(source);
            }

            string message = "";
            // If validation fails, a warning is shown, the style reverts to Detail and the first
            // tab is reselected. Grid 2 keeps its previous data source.
            if (!StoIoUtil.ValidSizeMode(this.vo.DetailList, source, out message))
            {
                CommonTools.ShowWarning(message);
                this.style = DisplayStyle.Detail;
                this.xtraTabControl1.SelectedTabPage = xtraTabPage1;
            }
            else
            {
                // After binding, colour and size lists are supplied on demand. GetSize indexes
                // `sizes` directly, so it depends on InitDataSource having added every goods
                // number shown.
                this.gridControl2.DataSource = source;
                this.gridControl2.RefreshDataSource();
                (gridControl2.DataSource as StoIoDetailViewList).GetColor += (goodsNo) =>
                {
                    return GARTEDOR.SelectData.SizeCross.DB._Instance.GetColor(goodsNo);
                };

                (gridControl2.DataSource as StoIoDetailViewList).GetSize += (goodsNo) =>
                {
                    return sizes[goodsNo];
                };


                foreach (StoIoDetailView detail in gridControl2.DataSource as StoIoDetailViewList)
                {
                    // Removing before adding keeps exactly one Detail_Changed_For_Size
                    // subscription per row, even if the same row object is handled more than once.
                    detail.Changed -= new StoIoDetail.ChangedHandler(this.Detail_Changed_For_Size);
                    detail.Changed += new StoIoDetail.ChangedHandler(this.Detail_Changed_For_Size);
                }
                this.SummaryForSize();
            }
        }

        /// <summary>
        /// Totals the size view: the sum of SubTotal becomes the header Qty and the sum of Amount
        /// becomes the header Amount. Grid 2 must already hold a StoIoDetailViewList.
        /// </summary>
        private void SummaryForSize()
        {
            double qty = 0;
            double amt = 0;
            double hungAmt = 0;

            foreach (var view in gridControl2.DataSource as StoIoDetailViewList)
            {
                qty += view.SubTotal;
                amt += view.Amount;
                hungAmt += view.OriginalSalePrice * view.SubTotal;
            }

            this.vo.StoIo.Qty = qty;
            this.vo.StoIo.Amount = amt;
        }

        #region 表格相关
        [MethodProperty(MethodName = "删除", Image = "Del", Sequence = 10)]
        private void DeleteDetail()
        {
            // Uses the focused row of the size grid and returns if nothing is focused.
            StoIoDetailView destDetailView = gridViewSize.GetRow(gridViewSize.FocusedRowHandle) as StoIoDetailView;
            if (destDetailView == null) return;

            ((StoIoDetailViewList)gridControl2.DataSource).ReseveFor(
                eachView => eachView.XsVipRefId == destDetailView.XsVipRefId &&
                    eachView.GoodsNoOfGoods == destDetailView.GoodsNoOfGoods &&
                    eachView.Color == destDetailView.Color &&
                    eachView.Property1 == destDetailView.Property1 &&
                    eachView.Property2 == destDetailView.Property2 &&
                    eachView.Property3 == destDetailView.Property3,
                delegate(StoIoDetailView eachView)
                {
                    ((StoIoDetailViewList)gridControl2.DataSource).Remove(eachView);
                });

            // Every view row that matches the focused one on XsVipRefId, goods number, colour and
            // all three properties is removed, so one delete can clear several rows. The grid is
            // then refreshed to show it.
            gridControl2.RefreshDataSource();
        }


        /// <summary>
        /// 按照尺码模式显示的时候,创建数据源
        /// </summary>
        private void InitDataSource()
        {
            // 如果商品选项没有配置按款式显示，那么之前创建的数据源就不用了
            if (Global.BizParamConfig.IsUseSizevalue == 0)
            {
                return;
            }

            // For each goods number not yet in `sizes`, the size list is reused from an
            // already-loaded goods with the same SizeValueGroupIdOfGoods, and only otherwise read
            // from the size DB. For example, if goods A and B share group G and A is already
            // loaded, B copies A's list without a query.
            if (style == DisplayStyle.Detail)
            {
                foreach (StoIoDetail detail in vo.DetailList)
                {
                    if (string.IsNullOrEmpty(detail.GoodsNoOfGoods))
                    {
                        continue;
                    }

                    if (!sizes.ContainsKey(detail.GoodsNoOfGoods))
                    {
                        if (detail.SizeValueGroupIdOfGoods != null &&
                            vo.DetailList.Any(
                                sod => sod.GoodsNoOfGoods != null &&
                                    sizes.ContainsKey(sod.GoodsNoOfGoods) && sod.SizeValueGroupIdOfGoods == detail.SizeValueGroupIdOfGoods))
                        {
                            StoIoDetail destDetail = vo.DetailList.FirstOrDefault(
                                   sod => sod.GoodsNoOfGoods != null
                                     &&
                                     sizes.ContainsKey(sod.GoodsNoOfGoods) && sod.SizeValueGroupIdOfGoods == detail.SizeValueGroupIdOfGoods);
                            sizes.Add(detail.GoodsNoOfGoods, sizes[destDetail.GoodsNoOfGoods]);
                        }
                        else
                        {
                            sizes.Add(detail.GoodsNoOfGoods, GARTEDOR.SelectData.SizeCross.DB._Instance.GetSize(detail.GoodsNoOfGoods));
                        }
                    }
                }
            }
            // In the size layout, the goods numbers come from grid 2's rows, reduced to one row
            // per goods number before the same reuse-or-query rule is applied.
            if (style == DisplayStyle.Size)
            {
                IList<StoIoDetailView> uniqueViews = ((StoIoDetailViewList)gridControl2.DataSource).UniqueKey(eachView => eachView.GoodsNoOfGoods);
                foreach (var detail in uniqueViews)
                {
                    if (string.IsNullOrEmpty(detail.GoodsNoOfGoods))
                    {
                        continue;
                    }

                    if (!sizes.ContainsKey(detail.GoodsNoOfGoods))
                    {
                        if (detail.SizeValueGroupIdOfGoods != null &&
                            ((StoIoDetailViewList)gridControl2.DataSource).Any(
                                sod => sod.GoodsNoOfGoods != null &&
                                    sizes.ContainsKey(sod.GoodsNoOfGoods) && sod.SizeValueGroupIdOfGoods == detail.SizeValueGroupIdOfGoods))
                        {
                            StoIoDetailView destDetail = ((StoIoDetailViewList)gridControl2.DataSource).FirstOrDefault(
                                   sod => sod.GoodsNoOfGoods != null && sizes.ContainsKey(sod.GoodsNoOfGoods) && sod.SizeValueGroupIdOfGoods == detail.SizeValueGroupIdOfGoods);
                            sizes.Add(detail.GoodsNoOfGoods, sizes[destDetail.GoodsNoOfGoods]);
                        }
                        else
                        {
                            sizes.Add(detail.GoodsNoOfGoods, GARTEDOR.SelectData.SizeCross.DB._Instance.GetSize(detail.GoodsNoOfGoods));
                        }
                    }
                }
            }
        }
        #endregion

    }
}
