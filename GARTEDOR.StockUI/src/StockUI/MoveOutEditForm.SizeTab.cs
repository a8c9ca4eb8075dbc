/*
 * Switches the move-out bill editor between a detail grid and a size-cross grid, converting the
 * detail data on each switch and toggling toolbar buttons to match the mode. Before size mode is
 * entered, the colors are refreshed and the details are checked for rows with identical properties
 * and for goods numbers without colors; a failed check or conversion sends the user back to detail
 * mode. The file also formats quantity and size columns, routes the goods and stock reference
 * events through the goodsIdHandler and stockHandler fields, and raises them for the current
 * detail row.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using GARTEDOR.CommonData;
using GARTEDOR.RPC;
using GARTEDOR.SelectData.GoodsRefInfo ;
using GARTEDOR.UtilityTools;
using GARTEDOR.BaseUI;
using GARTEDOR.MOD;
using GARTEDOR.SelectData;
using GARTEDOR.Report;
using SizeCross = GARTEDOR.SelectData.SizeCross;

namespace GARTEDOR.StockUI
{
    /// <summary>
    /// 调出单编辑
    /// </summary>
    public partial class MoveOutEditForm : BillBaseForm, IUIFormat ,IStockRefInfoUser,IGoodsRefInfoUser
    {
        /// <summary>
        /// 动态表格切换
        /// </summary>
        private void xtraTabControl1_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            // When size values are turned off in the business parameters, changing tabs converts
            // nothing and leaves the toolbar as it is.
            if (Global.BizParamConfig.IsUseSizevalue == 0)
            {
                return;
            }

            if ((xtraTabControl1.SelectedTabPage as DevExpress.XtraTab.XtraTabPage).Name.Equals(xtraTabPage1.Name))
            {
                //切换到明细模式
                if (Action == ActionType.View || Action == ActionType.Audit
                        || Action == ActionType.AntiAudit || Action == ActionType.Cancel)
                {
                    return;
                }
                try
                {
                    CommonTools.ShowWait("正在进行数据转换...");
                    // The flag is set only for the batch conversion, and the finally block clears
                    // it and recalculates totals even when the catch block returns early.
                    isBatchTriggerDetailChanged = true;
                    DetailStyleChange();
                }
                catch (Exception ex)
                {
                    CommonTools.CloseWait();
                    CommonTools.ShowError(ex);
                    //出错就不切
                    xtraTabControl1.SelectedTabPage = xtbSizePage;
                    return;
                }
                finally
                {
                    isBatchTriggerDetailChanged = false;
                    Summary();
                    CommonTools.CloseWait();
                }

                //设置工具栏按钮状态
                Toolbar.DisableButton("DeleteDetail");
                Toolbar.EnableButton("RefGoodsInfo");
                Toolbar.EnableButton("GoodsInfo");
                Toolbar.EnableButton("GoodsPurchHisPrice");
                Toolbar.EnableButton("GoodsSaleInfo");
                Toolbar.EnableButton("GoodsOrderPerformInfo");

            }
            if ((xtraTabControl1.SelectedTabPage as DevExpress.XtraTab.XtraTabPage).Name.Equals(xtbSizePage.Name))
            {
                //切换到尺码模式
                SizeCross.DB._Instance.BatchRefreshColor(vo.DetailList);//刷新本模式的item表格显示颜色
                // If validation fails, the first tab is selected again and the size conversion is
                // not attempted.
                if (!BeforeValidatConvert())
                {
                    xtraTabControl1.SelectedTabPageIndex = 0;
                    return;
                }
                try
                {
                    SizeStyleChange();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                    // Style is reset to Detail before the rebuild so that DetailStyleChange
                    // rebuilds the detail layout from the current data.
                    style = DisplayStyle.Detail;
                    xtraTabControl1.SelectedTabPage = xtraTabPage1;
                    DetailStyleChange();
                    return;
                }
                // The size grid allows deleting rows but disables every goods reference lookup,
                // which is the reverse of the button states in detail mode.
                Toolbar.EnableButton("DeleteDetail");
                Toolbar.DisableButton("RefGoodsInfo");
                Toolbar.DisableButton("GoodsInfo");
                Toolbar.DisableButton("GoodsPurchHisPrice");
                Toolbar.DisableButton("GoodsSaleInfo");
                Toolbar.DisableButton("GoodsOrderPerformInfo");
            }
        }

        /// <summary>
        /// 判断是否转换为配货方式
        /// </summary>
        private bool BeforeValidatConvert()
        {
            // Returns false when two details have identical properties (with a warning naming one
            // of them) or when a filled goods number has no colors (with no message). It returns
            // true when gridControl2 holds no StoIoDetailViewList. Example: for rows A and B where
            // only B has no colors, the loop returns false at B.
            string tipInfo = "";
            StoIoDetail detailVO;
            if (StoIoUtil.IsDetailPropertiesDuplicate(vo.DetailList, out detailVO))
            {
                System.Text.StringBuilder info = new System.Text.StringBuilder("存在明细属性完全相同的商品，只能在明细模式下显示！\r\n请核实：\r\n");
                info.Append(GoodsInfoUtil.GetGoodsInfo(detailVO));
                tipInfo = info.ToString();
                CommonTools.ShowWarning(tipInfo);
                return false;
            }

            if (gridControl2.DataSource == null)
            {
                return true;
            }
            if (!(gridControl2.DataSource is StoIoDetailViewList))
            {
                return true;
            }
            string[] cols;
            //验证商品颜色是否存在

            foreach (StoIoDetailView each in (StoIoDetailViewList)gridControl2.DataSource)
            {
                // Null rows and rows without a goods number are skipped, so a blank trailing row
                // does not block the conversion.
                if (object.ReferenceEquals(each, null)||string.IsNullOrEmpty(each.GoodsNoOfGoods))
                {
                    continue;
                }
                cols = SizeCross.DB._Instance.GetColor(each.GoodsNoOfGoods);
                if (cols == null || cols.Length == 0)
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// 小数位数设置
        /// </summary>
        public void DecimalDigitsFormat()
        {
            //数量
            string formatstr = Global.BizParamConfig.FormatQty;
            // The quantity format is also applied to the twenty size columns and the subtotal,
            // because these columns hold quantities per size.
            FormatHelper.KeepDecimalDigits(formatstr, colQty);
            //属性
            formatstr = Global.BizParamConfig.FormatQty;
            FormatHelper.KeepDecimalDigits(formatstr,
                    colProperty_1,
                    colProperty_2,
                    colProperty_3,
                    colProperty_4,
                    colProperty_5,
                    colProperty_6,
                    colProperty_7,
                    colProperty_8,
                    colProperty_9,
                    colProperty_10,
                    colProperty_11,
                    colProperty_12,
                    colProperty_13,
                    colProperty_14,
                    colProperty_15,
                    colProperty_16,
                    colProperty_17,
                    colProperty_18,
                    colProperty_19,
                    colProperty_20,
                    colSubTotal);
        }

        #region 参照商品事件

        /// <summary>
        /// 新增库存类商品信息委托
        /// </summary>
        public event NewStockHandler NewStockEvent
        {
            // The event accessors add handlers to and remove them from the private stockHandler
            // field, which RaiseNewGoodsIdEvent invokes directly.
            add { stockHandler += value; }
            remove { stockHandler -= value; }
        }

        #region 弹出参照窗口

        /// <summary>
        /// 触发NewStockEvent,NewGoodsIdEvent事件
        /// </summary>
        private void RaiseNewGoodsIdEvent()
        {
            // Acts only on the row currently selected in DetailSource, and does nothing when no
            // row is selected.
            StoIoDetail detail = DetailSource.Current as StoIoDetail;
            if (detail == null)
            {
                return;
            }
            if (goodsIdHandler != null)
            {
                // Goods-id listeners run first and also receive an empty GoodsId, whereas stock
                // listeners below are called only when GoodsId is filled.
                goodsIdHandler(detail.GoodsId);
            }
            if (stockHandler != null)
            {
                if (string.IsNullOrEmpty(detail.GoodsId))
                {
                    return;
                }
                // Stock listeners get the full detail key plus the in-warehouse id from the bill
                // header, not from the row.
                stockHandler(
                    detail.GoodsId,
                    detail.Color,
                    detail.SizeValue,
                    detail.Property1,
                    detail.Property2,
                    detail.Property3,
                    vo.StoIo.InWarehouseId
                );
            }
        }
        #endregion

        /// <summary>
        /// 新增商品务数据源属性委托
        /// </summary>
        public event NewGoodsIdHandler NewGoodsIdEvent
        {
            // Forwards to goodsIdHandler, which RaiseNewGoodsIdEvent checks for null before it
            // calls it.
            add { goodsIdHandler += value; }
            remove { goodsIdHandler -= value; }
        }

        #endregion

        #region 明细模式功能事件

        /// <summary>
        /// 移除商品编号为空的明细
        /// </summary>
        private void RemoveEmptyDetail(StoIoDetail sod)
        {
            // The cast expects DetailSource to be bound to a StoIoDetailList, and rows that have a
            // goods number are left untouched.
            if (string.IsNullOrEmpty(sod.GoodsNoOfGoods))
            {
                ((StoIoDetailList)DetailSource.DataSource).Remove(sod);
            }
        }
        #endregion

        /// <summary>
        /// 从数据库中获取商品对应的颜色
        /// </summary>
        private static string[] GetColorsFromDb(string goodsNo)
        {
            // The same color lookup that BeforeValidatConvert uses to reject goods without colors.
            return SizeCross.DB._Instance.GetColor(goodsNo);
        }

        /// <summary>
        /// 从字典中获取商品对应的尺码
        /// </summary>
        private string[] GetSizesFromCache(string goodsNo)
        {
            // Reads from the per-form sizes collection, keyed by goods number.
            return sizes[goodsNo];
        }

        /// <summary>
        /// 功能类型
        /// </summary>
        public enum ActionType
        {
            /// <summary>
            /// The explicit values fix each action's number, and the tab handler treats View,
            /// Audit, AntiAudit and Cancel as read-only.
            /// </summary>
            Add = 0,
            Modify = 1,
            Audit = 2,
            AntiAudit = 3,
            Cancel = 4,
            Deliver = 5,
            View = 6,
        }
    }
}
