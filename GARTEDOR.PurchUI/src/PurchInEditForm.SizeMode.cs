/*
 * Switches the purchase-in bill's detail grid between a per-line layout (gridControl1, bound
 * through DetailSource) and a size-matrix layout (gridControl2, holding StoIoDetailViewList rows),
 * and also handles receive-mode setup, detail events and sensitive columns. SizeStyleChange drops
 * lines without a goods number, fills the shared sizes dictionary through InitDataSource, converts
 * and validates the view rows, then binds them. DetailStyleChange converts view rows back and
 * merges them into the bound detail list. The style field records which layout is active, and each
 * switch returns early when that layout is already set. Each switch ends by recomputing totals,
 * through Summary or SummaryForSize.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;

using GARTEDOR.MOD;
using GARTEDOR.MOD.LinQ;
using GARTEDOR.RPC;
using GARTEDOR.CommonData;
using GARTEDOR.SelectData;
using GARTEDOR.SelectData.GoodsRefInfo;
using GARTEDOR.SelectData.SizCross;
using GARTEDOR.SelectData.SizeCross;
using GARTEDOR.UtilityTools;
using GARTEDOR.UtilityControls;
using GARTEDOR.BaseUI;
using StoIoModeConvert = GARTEDOR.SelectData.SizCross.StoIoModeConvert;

namespace GARTEDOR.PurchUI
{
    /// <summary>
    /// 采购入库单
    /// </summary>
    public partial class PurchInEditForm : BillBaseForm, IGoodsRefInfoUser, IGoodsOrderPerformUser, IUIFormat
    {
        /// <summary>
        /// Subscriptions are kept in the orderDetailIdHandler field, which RaiseNewGoodsIdEvent
        /// invokes.
        /// </summary>
        public event NewOrderDetailIdHandler NewOrderDetailIdEvent
        {
            add
            {
                orderDetailIdHandler += value;
            }
            remove
            {
                orderDetailIdHandler -= value;
            }
        }
        /// <summary>
        /// Passes the current row's GoodsId to the goods handler, then its DetailId to the
        /// order-detail handler; each call is skipped when its handler is unset or no row is
        /// current.
        /// </summary>
        private void RaiseNewGoodsIdEvent()
        {
            if (goodsIdHandler != null && DetailSource.Current!=null) goodsIdHandler(((StoIoDetail)DetailSource.Current).GoodsId);
            if (orderDetailIdHandler != null && DetailSource.Current!=null) orderDetailIdHandler(((StoIoDetail)DetailSource.Current).DetailId);           
        }

        /// <summary>
        /// The receive action, sale-out bill id and purchase order are stored before Init runs;
        /// only after that are the editors set up, because Init is called first.
        /// </summary>
        private void ReceiveModify(StoIoVO vo, string saleOutBillId, PurchOrderVO purchOrderVO)
        {
            Action = ActionType.Receive;
            SaleOutBillId = saleOutBillId;
            PurchOrderVO = purchOrderVO;
            Init(false, vo);
            // In receive mode the supplier is locked, while the warehouse editor is unlocked and
            // every one of its buttons is made visible.
            beSupplierName.ReadOnly = true;
            beSupplierName.Enabled = false;
            beWarehouseId.ReadOnly = false;
            beWarehouseId.Enabled = true;
            foreach (DevExpress.XtraEditors.Controls.EditorButton button in beWarehouseId.Properties.Buttons)
            {
                button.Visible = true;
            }
            // With auto-add off and the quantity column read-only, received lines cannot be added
            // or have their quantities changed in the grid.
            GridStyleController.IsAutoAddNew = false;
            ControlUtil.SetColumnEditable(false, colQty);
        }

        [ViewInfo(MethodName="采购价格及金额")]
        internal void HiddenPurchPrice()
        {
            // The price, amount, ratio and retail price columns, plus the listed amount text
            // editors, are handed to the base form's sensitive-data helpers.
            List<DevExpress.XtraGrid.Columns.GridColumn> colList = new List<DevExpress.XtraGrid.Columns.GridColumn>();
            colList.Add(colPrice);
            colList.Add(colAmount);
            colList.Add(colPriceRatio);
            colList.Add(gridRetailPriceOfGoods);
            colList.Add(gridRetailPriceAmt);
            base.SetSensitiveColumn(colList);//敏数列

            base.SetSensitiveText(new DevExpress.XtraEditors.BaseEdit[] { txtAmount, txtPaymentAmount, txtFavoredAmount, textEditEx5, textEditEx1, textEditEx3, textEditEx2});//敏感字
        }

        /// <summary>
        /// 明细展示方式变更(Size展示模式=>明细展示模式)
        /// </summary>
        private void DetailStyleChange()
        {
            if (DisplayStyle.Detail == style) return;
            switch (style)
            {
                case DisplayStyle.Size:
                    // Size rows are expanded back into detail rows using the same sizes dictionary
                    // that built them.
                    var convertedDetailViewList = StoIoModeConvert.RestoreToDetail(gridControl2.DataSource as StoIoDetailViewList, sizes);
                    StoIoDetailList targetDetailList = ((StoIoDetailList)DetailSource.DataSource);
                    // Join merges the restored rows into the bound list and attaches
                    // Detail_Changed to them.
                    targetDetailList.Join(convertedDetailViewList, Detail_Changed);
                    // Money is recalculated on each restored row before Summary, so that the
                    // totals use the updated amounts.
                    foreach (StoIoDetail d in convertedDetailViewList) CalcMoney(d);
                    style = DisplayStyle.Detail;
                    gridControl1.DataSource = targetDetailList;
                    Summary();
                    break;

                case DisplayStyle.Detail:
                default:
                    break;
            }
        }

        /// <summary>
        /// 明细展示方式变更(明细展示模式=>Size展示模式)
        /// </summary>
        private void SizeStyleChange()
        {
            if (DisplayStyle.Size == style) return;
            // The loop runs in reverse so that lines without a goods number can be removed while
            // it is still running.
            vo.DetailList.ForReverse(sod =>
            {
                if (String.IsNullOrEmpty(sod.GoodsNoOfGoods))
                {
                    ((StoIoDetailList)DetailSource.DataSource).Remove(sod);
                }
            });
            // InitDataSource must run while style is still Detail, so that it reads vo.DetailList;
            // setting style first would make it read gridControl2's old source.
            InitDataSource();
            style = DisplayStyle.Size;
            
            var source = StoIoModeConvert.ToViewListByStyle((StoIoDetailList)DetailSource.DataSource, sizes, style, false, false);
            // For a read-only bill, every view row gets NotWFlag 2 and the rows are sorted.
            if (!_editAble)
            {
                source.ForReverse(svo=>svo.NotWFlag = 2);
                StoIoCompare.Sort(source);
            }

            string message = "";
            // When validation fails, a warning is shown, the form returns to detail mode and the
            // first tab is selected; gridControl2 keeps its previous source.
            if (!StoIoUtil.ValidSizeMode(vo.DetailList, source, out message))
            {
                CommonTools.ShowWarning(message);
                style = DisplayStyle.Detail;
                xtraTabControl1.SelectedTabPage = xtraTabPage1;
            }
            else
            {
                gridControl2.DataSource = source;
                gridControl2.RefreshDataSource();
                ((StoIoDetailViewList)gridControl2.DataSource).GetColor += new GetColorHandle(
                    (string goodsNo) => { return DB._Instance.GetColor(goodsNo); });
                ((StoIoDetailViewList)gridControl2.DataSource).GetSize += new GetSizeHandle((string goodsNo) => { return sizes[goodsNo]; });

                foreach (var eachView in (StoIoDetailViewList)gridControl2.DataSource)
                {
                    // Removing the handler before adding it keeps a view that is already
                    // subscribed from receiving Detail_Change_For_Size twice.
                    eachView.Changed -= new StoIoDetail.ChangedHandler(Detail_Change_For_Size);
                    eachView.Changed += new StoIoDetail.ChangedHandler(Detail_Change_For_Size);
                }

                SummaryForSize();
            }
        }
        private void SummaryForSize()
        {
            // Totals come from the size rows, for example SubTotals of 3 and 5 give a Qty of 8,
            // and are written straight onto vo.StoIo.
            double qty = 0;
            double amount = 0;
            foreach (var eachView in (StoIoDetailViewList)gridControl2.DataSource)
            {
                qty += eachView.SubTotal;
                amount += eachView.AmountForView;
            }

            vo.StoIo.Qty = qty;
            vo.StoIo.Amount = amount;
        }

        [MethodProperty(MethodName="删除", Image="Del", Sequence=10.0)]
        private void DeleteDetail()
        {
            // This is null when no row is focused or the focused row is not a size view, and in
            // that case nothing is removed.
            StoIoDetailView destDetailView = gridViewSize.GetRow(gridViewSize.FocusedRowHandle) as StoIoDetailView;
            if (destDetailView == null) return;

            ((StoIoDetailViewList)gridControl2.DataSource).ReseveFor(eachView =>
            {
                return eachView.IsMatch(destDetailView);
            }, eachView =>
            {
                ((StoIoDetailViewList)gridControl2.DataSource).Remove(eachView);
            });
            gridControl2.RefreshDataSource();
        }

        private void InitDataSource()
        {
            // When the size-value setting is 0, sizes is not filled at all.
            if (CommonData.Global.BizParamConfig.IsUseSizevalue == 0) return;
            if (style == DisplayStyle.Detail)
            {
                foreach (StoIoDetail detail in vo.DetailList)
                {
                    if (String.IsNullOrEmpty(detail.GoodsNoOfGoods)) continue;
                    // A goods number missing from sizes reuses the entry of any loaded line in the
                    // same SizeValueGroupIdOfGoods, so only the first goods of a group queries the
                    // database. For example, if A is loaded and B shares its group, B gets A's
                    // sizes.
                    if (!sizes.ContainsKey(detail.GoodsNoOfGoods))
                    {
                        if (detail.SizeValueGroupIdOfGoods != null && vo.DetailList.Any(sod => sizes.ContainsKey(sod.GoodsNoOfGoods) && sod.SizeValueGroupIdOfGoods == detail.SizeValueGroupIdOfGoods))
                        {
                            var targetDetail = vo.DetailList.FirstOrDefault(sod => sizes.ContainsKey(sod.GoodsNoOfGoods) && sod.SizeValueGroupIdOfGoods == detail.SizeValueGroupIdOfGoods);
                            sizes.Add(detail.GoodsNoOfGoods, sizes[targetDetail.GoodsNoOfGoods]);
                        }
                        else
                        {
                            sizes.Add(detail.GoodsNoOfGoods, DB._Instance.GetSize(detail.GoodsNoOfGoods));
                        }
                    }
                }
            }

            if (style == DisplayStyle.Size)
            {
                // In size mode, only one row per goods number is checked.
                var source = ((StoIoDetailViewList)gridControl2.DataSource).UniqueKey(eachView => eachView.GoodsNoOfGoods);
                foreach (var detail in source)
                {
                    if (String.IsNullOrEmpty(detail.GoodsNoOfGoods)) continue;
                    if (!sizes.ContainsKey(detail.GoodsNoOfGoods))
                    {
                        // Same group-reuse rule as detail mode, applied to the grid's view rows.
                        if (detail.SizeValueGroupIdOfGoods != null && ((StoIoDetailViewList)gridControl2.DataSource).Any(sod => sizes.ContainsKey(sod.GoodsNoOfGoods) && sod.SizeValueGroupIdOfGoods == detail.SizeValueGroupIdOfGoods))
                        {
                            var targetDetail = ((StoIoDetailViewList)gridControl2.DataSource).FirstOrDefault(sod => sizes.ContainsKey(sod.GoodsNoOfGoods) && sod.SizeValueGroupIdOfGoods == detail.SizeValueGroupIdOfGoods);
                            sizes.Add(detail.GoodsNoOfGoods, sizes[targetDetail.GoodsNoOfGoods]);
                        }
                        else
                        {
                            sizes.Add(detail.GoodsNoOfGoods, DB._Instance.GetSize(detail.GoodsNoOfGoods));
                        }
                    }
                }
            }
        }
    }
}
