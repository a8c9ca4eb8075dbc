/*
 * Drives the size-grid side of the purchase return edit form. ReDrawGridHeader rebuilds the
 * numbered size column headers from the size groups of the goods in gridControl2, and the
 * tab-change handler converts between the detail page and the size page. The handler validates
 * before showing the size layout and falls back to the detail layout when conversion fails. It
 * toggles toolbar buttons to match the active page. The remaining helpers format quantity columns,
 * drop rows without a goods number and look up colors or sizes by goods number.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;

using GARTEDOR.MOD;
using GARTEDOR.BaseUI;
using GARTEDOR.CommonData;
using GARTEDOR.SelectData;
using GARTEDOR.SelectData.SizeCross;
using GARTEDOR.UtilityTools;
using DevExpress.XtraEditors;
using GARTEDOR.UtilityControls;
using DevExpress.XtraGrid.Columns;

namespace GARTEDOR.PurchUI
{
    public partial class PurchReturnOutEditForm
    {
        /// <summary>
        /// Fetches one size list per distinct size group, then stacks each group's Nth size, one
        /// per line, as the caption of column Property_N. The trailing columns are pinned at fixed
        /// positions 24 to 29.
        /// </summary>
        private void ReDrawGridHeader()
        {
            IDictionary<string, string[]> sizes;

            // Goods number maps to size-group id, and a goods is added only if its group is not
            // yet present. For example, rows A(G1), B(G1) and C(G2) give {A:G1, C:G2}, so each
            // group is fetched once.
            var filtered = new Dictionary<string, string>();
            QUERY.ForEach<StoIoDetailView>((StoIoDetailViewList)gridControl2.DataSource,
                delegate(StoIoDetailView eachView)
                {
                    if (eachView == null) return;
                    if (string.IsNullOrEmpty(eachView.GoodsNoOfGoods) || filtered.ContainsKey(eachView.GoodsNoOfGoods)) return;
                    if (QUERY.Any<string>(filtered.Values, delegate(string k) {

                        return k == eachView.SizeValueGroupIdOfGoods;
                    })) return;
                    filtered.Add(eachView.GoodsNoOfGoods, eachView.SizeValueGroupIdOfGoods);
                });

            // This assigns the local declared above, which hides the field of the same name, so
            // GetGoodsSizes does not see this result.
            sizes = DB._Instance.GetSize(filtered.Keys);

            // This finds the longest size list across groups. With lists of 5 and 8 sizes it is 8,
            // so Property_9 and higher are hidden.
            int maxSizeCount = QUERY.Max<string[]>(sizes.Values,
                delegate(string[] item)
                {
                    return item.Length;
                });
            for (int i = 0; i < gridViewSize.Columns.Count; i++)
            {
                var eachColumn = gridViewSize.Columns[i];
                if (eachColumn.FieldName.IndexOf("Property_") != -1)
                {
                    // The suffix after "Property_" is a 1-based size position, so Property_3 reads
                    // index 2 of each size list.
                    int idx = Convert.ToInt32(eachColumn.FieldName.Substring("Property_".Length, eachColumn.FieldName.Length - "Property_".Length));
                    if (idx > maxSizeCount)
                    {
                        eachColumn.Visible = false;
                        continue;
                    }
                    bool isFirst = true;
                    foreach (string[] cs in sizes.Values)
                    {
                        // A group shorter than idx adds no line. At idx 7 with lists of 5 and 8,
                        // the caption holds only the 8-size group's seventh size.
                        if (cs.Length < idx) continue;
                        if (isFirst)
                        {
                            eachColumn.Caption = cs[idx - 1];
                            isFirst = false;
                        }
                        else
                            eachColumn.Caption += "\n" + cs[idx - 1];
                    }
                    // After the loop this holds the field name of the last visible size column met
                    // in column order.
                    lastestPropertyName = eachColumn.FieldName;
                    eachColumn.VisibleIndex = idx+offSet;
                    eachColumn.Visible = true;
                }
                if (eachColumn.FieldName.Equals("SubTotal"))
                {
                    eachColumn.VisibleIndex = 24;
                }
                // Price and AmountForView are repositioned only when already visible, so a hidden
                // one stays hidden.
                if (eachColumn.FieldName.Equals("Price") && eachColumn.Visible)
                {
                    eachColumn.VisibleIndex = 25;
                }
                if (eachColumn.FieldName.Equals("AmountForView") && eachColumn.Visible)
                {
                    eachColumn.VisibleIndex = 26;
                }
                if (eachColumn.FieldName.Equals("HangPriceOfGoods"))
                {
                    eachColumn.VisibleIndex = 27;
                }
                if (eachColumn.FieldName.Equals("HangPriceAmtForView"))
                {
                    eachColumn.VisibleIndex = 28;
                }
                if (eachColumn.FieldName.Equals("Remark"))
                {
                    eachColumn.VisibleIndex = 29;
                }
            }
            // This gives one 20-pixel header row per size group so the stacked captions fit; three
            // groups give 60.
            gridViewSize.ColumnPanelRowHeight = 20 * sizes.Count;
            gridViewSize.RefreshData();
        }
		
		/// <summary>
		/// The handler does nothing when size values are disabled in the business config.
		/// </summary>
		private void xtraTabControl1_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            if (Global.BizParamConfig.IsUseSizevalue == 0)
            {
                return;
            }
            if (xtraTabControl1.SelectedTabPage.Name.Equals(xtraTabPage1.Name))
            {
                try
                {

                    CommonTools.ShowWait("正在进行数据转换...");
                    // The flag stays set while rows are converted back to the detail layout. The
                    // finally block always clears it, refreshes the summary and closes the wait
                    // dialog, even after the catch returns to the size page.
                    isBatchTriggerDetailChanged = true;
                    DetailStyleChange();
                }
                catch (Exception ex)
                {
                    CommonTools.CloseWait();
                    CommonTools.ShowError(ex);
                    xtraTabControl1.SelectedTabPage = xtbSizePage;
                    return;
                }
                finally
                {
                    isBatchTriggerDetailChanged = false;
                    Summary();
                    CommonTools.CloseWait();
                }
                Toolbar.DisableButton("DeleteDetail");
                Toolbar.EnableButton("RefGoodsInfo");
                Toolbar.EnableButton("GoodsInfo");
                Toolbar.EnableButton("GoodsPurchHisPrice");
                Toolbar.EnableButton("GoodsSaleInfo");
                Toolbar.EnableButton("GoodsOrderPerformInfo");
            }

            if (xtraTabControl1.SelectedTabPage.Name.Equals(xtbSizePage.Name))
            {
                // Colors are refreshed before validation. If validation fails, the form returns to
                // the first tab instead of converting.
                DB._Instance.BatchRefreshColor(vo.DetailList);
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

                    // On a failed size conversion the form is forced back into detail style and
                    // the detail layout is rebuilt explicitly.
                    style = DisplayStyle.详细;
                    this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
                    DetailStyleChange();
                    return;
                }
                Toolbar.EnableButton("DeleteDetail");
                Toolbar.DisableButton("RefGoodsInfo");
                Toolbar.DisableButton("GoodsInfo");
                Toolbar.DisableButton("GoodsPurchHisPrice");
                Toolbar.DisableButton("GoodsSaleInfo");
                Toolbar.DisableButton("GoodsOrderPerformInfo");
            }
        }
		
		
        /// <summary>
        /// Returns false, with a warning, when two detail lines have identical properties. It also
        /// returns false, silently, when any row's goods has no colors. It passes when gridControl2
        /// holds no StoIoDetailViewList.
        /// </summary>
        bool BeforeValidatConvert()
        {
            string msg = "";
            StoIoDetail src;
            if (StoIoUtil.IsDetailPropertiesDuplicate(vo.DetailList, out src))
            {
                StringBuilder builder = new StringBuilder("存在明细属性完全相同的商品，只能在明细模式下显示！\r\n请核实：\r\n");
                builder.Append(GoodsInfoUtil.GetGoodsInfo(src));
                msg = builder.ToString();

                CommonTools.ShowWarning(msg);
                return false;
            }

            //规格的验证
            if (gridControl2.DataSource == null) return true;
            if (!(gridControl2.DataSource is StoIoDetailViewList)) return true;
            foreach (StoIoDetailView sdv in (StoIoDetailViewList)gridControl2.DataSource)
            {
                if (ReferenceEquals(sdv, null) || string.IsNullOrEmpty(sdv.GoodsNoOfGoods)) continue;
                string[] cs = DB._Instance.GetColor(sdv.GoodsNoOfGoods);
                if (cs == null || cs.Length == 0) return false;
            }
            return true;
        }		
        /// <summary>
        /// This applies the configured quantity precision to the quantity, stock quantity and
        /// subtotal columns.
        /// </summary>
        public void DecimalDigitsFormat()
        {
            //数量
            FormatHelper.KeepDecimalDigits(Global.BizParamConfig.FormatQty, colQty, colStockQty, colSubTotal);
        }


        /// <summary>
        /// This removes the line from the bound detail list only when it has no goods number.
        /// </summary>
        void RemoveDetailWithoutGoods(StoIoDetail sod)
        {
            if (string.IsNullOrEmpty(sod.GoodsNoOfGoods))
            {
                ((StoIoDetailList)DetailSource.DataSource).Remove(sod);
            }
        }
        #region 属性相关设置
        static string[] GetGoodsColors(string goodsNo)
        {
            return DB._Instance.GetColor(goodsNo);
        }


        /// <summary>
        /// This reads the sizes field, which is separate from the local filled in ReDrawGridHeader.
        /// </summary>
        string[] GetGoodsSizes(string goodsNo)
        {
            return sizes[goodsNo];
        }
        #endregion
    }
}
