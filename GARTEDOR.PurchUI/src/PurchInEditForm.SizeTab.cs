/*
 * Switches the purchase-in bill between a per-line detail grid and a size-cross grid in which each
 * size has its own column. Changing tabs drives the switch: going to the size page first refreshes
 * colors and runs BeforeValidatConvert, then SizeStyleChange. Going back runs DetailStyleChange
 * with the batch flag set, then Summary. Toolbar buttons are enabled or disabled to match the
 * mode. ReDrawGridHeader labels the Property_N columns of the size grid from the size groups of
 * the goods shown in gridControl2.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;

using GARTEDOR.CommonData;
using GARTEDOR.BaseUI;
using GARTEDOR.UtilityTools;
using GARTEDOR.UtilityControls;
using GARTEDOR.SelectData;
using GARTEDOR.MOD;
using GARTEDOR.BLL;
using GARTEDOR.RPC;
using GARTEDOR.Report;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Layout;
using GARTEDOR.SelectData.GoodsRefInfo;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;

namespace GARTEDOR.PurchUI
{
	public partial class PurchInEditForm : BillBaseForm, IGoodsRefInfoUser, IGoodsOrderPerformUser, IUIFormat
	{
		#region 辅助类型
		private enum ActionType
		{
			Add,
			Modify,
			Audit,
			AntiAudit,
			Cancel,
			Account,
			View,
			Receive,
			ReceiveModify,
			JoinIn
		}
		#endregion

		#region ReDraw
		/// <summary>
		/// Builds stacked column captions, one line per distinct size group, and hides size columns
		/// that no group reaches.
		/// </summary>
		private void ReDrawGridHeader()
		{
			IDictionary<String, String[]> sizes;
			// Keeps one goods number for each distinct size group. If goods A and B share a group,
			// only A is kept, so the group adds one caption line and not two.
			IDictionary<String, String> filtered = new Dictionary<String, String>();
			((MOD.StoIoDetailViewList) gridControl2.DataSource).ForEach(delegate(StoIoDetailView eachView)
			{
				if (eachView == null || String.IsNullOrEmpty(eachView.GoodsNoOfGoods)||filtered.ContainsKey(eachView.GoodsNoOfGoods))
				{
					return;
				}
				if (!MOD.QUERY.Any(filtered.Values, 
					delegate(String k) { return k == eachView.SizeValueGroupIdOfGoods; }))
				{
					filtered.Add(eachView.GoodsNoOfGoods, eachView.SizeValueGroupIdOfGoods);
				}
			});
			sizes = SelectData.SizeCross.DB._Instance.GetSize(filtered.Keys);
			// The widest size group decides how many Property columns stay visible. With groups of
			// 3 and 5 sizes, Property_6 and above are hidden.
			int maxSizeCount = MOD.QUERY.Max(sizes.Values, delegate (String[] item) { return item.Length; });
			for (int i = 0; i < gridViewSize.Columns.Count; i++)
			{
				GridColumn eachColumn = gridViewSize.Columns[i];
				if (eachColumn.FieldName.IndexOf("Property_") != -1)
				{
					// Property columns are 1-based, so Property_4 reads element 3 of each size
					// array.
					int propIdx = Convert.ToInt32(eachColumn.FieldName.Substring("Property_".Length, eachColumn.FieldName.Length - "Property_".Length));
					if (propIdx > maxSizeCount)
					{
						eachColumn.Visible = false;
						continue;
					}

					bool isFirst = true;
					// Groups shorter than propIdx add no line. With groups of 3 and 5 sizes,
					// Property_4 gets a single-line caption from the 5-size group.
					foreach (String[] sizeArray in sizes.Values)
					{
						if (sizeArray.Length < propIdx)
						{
							continue;
						}

						if (isFirst)
						{
							eachColumn.Caption = sizeArray[propIdx - 1];
							isFirst = false;
						}
						else eachColumn.Caption = eachColumn.Caption + "\n" + sizeArray[propIdx - 1];

					}


					// After the loop this holds the last visible Property column in column order.
					lastestPropertyName = eachColumn.FieldName;
					eachColumn.VisibleIndex = propIdx + offSet;
					eachColumn.Visible = true;
				}

				// The trailing columns get fixed positions after the size columns.
				if (eachColumn.FieldName.Equals("SubTotal"))
				{
					eachColumn.VisibleIndex = 24;
				}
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
			// Header height grows 20 per size group so every stacked caption line fits.
			gridViewSize.ColumnPanelRowHeight=20*sizes.Count;
			gridViewSize.RefreshData();
		}
		#endregion


		#region UI事件
		private void xtraTabControl1_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
		{
			// With the size feature off, the tab switch does nothing.
			if (Global.BizParamConfig.IsUseSizevalue == 0)
			{
				//没有尺码功能时，一直显示明细模式
				return;
			}

			if (xtraTabControl1.SelectedTabPage.Name.Equals(xtraTabPage1.Name))
			{
				try
				{
					CommonTools.ShowWait("正在进行数据转换...");
					// The flag is set before DetailStyleChange, and the finally block clears it
					// before Summary runs.
					isBatchTriggerDetailChanged = true;
					DetailStyleChange();
				}
				catch (Exception ex)
				{
					CommonTools.CloseWait();
					CommonTools.ShowError(ex);
					// If the conversion to detail mode fails, the user is sent back to the size
					// page.
					xtraTabControl1.SelectedTabPage = xtbSizePage;
					return;
				}
				finally
				{
					isBatchTriggerDetailChanged = false;
					Summary();
					CommonTools.CloseWait();
				}

				// This only runs after a successful conversion, because the catch block returns.
				ResetRefOrderInfo(vo.DetailList);
				Toolbar.DisableButton("DeleteDetail");
				Toolbar.EnableButton("RefGoodsInfo");
				Toolbar.EnableButton("GoodsInfo");
				Toolbar.EnableButton("GoodsPurchHisPrice");
				Toolbar.EnableButton("GoodsSaleInfo");
				Toolbar.EnableButton("GoodsOrderPerformInfo");
			}

			if (xtraTabControl1.SelectedTabPage.Name.Equals(xtbSizePage.Name))
			{
				// Colors are refreshed before validation, because BeforeValidatConvert then reads
				// them through GetColor.
				SelectData.SizeCross.DB._Instance.BatchRefreshColor(vo.DetailList);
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
					// If size conversion fails, the style, the tab and the data are all put back
					// to detail mode.
					style = DisplayStyle.Detail;
					xtraTabControl1.SelectedTabPage = xtraTabPage1;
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
		#endregion

		#region 辅助方法

		/// <summary>
		/// Returns false when two details have identical properties, showing a warning, or when any
		/// goods in gridControl2 has no colors, with no message. A null data source, or one of
		/// another type, passes.
		/// </summary>
		private bool BeforeValidatConvert()
		{
			string sperrorInfo = "";
			StoIoDetail detail;
			if (StoIoUtil.IsDetailPropertiesDuplicate(vo.DetailList, out detail))
			{
				StringBuilder sb = new StringBuilder("存在明细属性完全相同的商品，只能在明细模式下显示！\r\n请核实：\r\n");
				sb.Append(GoodsInfoUtil.GetGoodsInfo(detail));
				sperrorInfo = sb.ToString();
				CommonTools.ShowWarning(sperrorInfo);
				return false;
			}

			//验证商品关联色码是否有数据，没有数据时不允许转化为尺码模式
			if (this.gridControl2.DataSource == null)
				return true;

			if (!(this.gridControl2.DataSource is StoIoDetailViewList))
			{
				return true;
			}

			foreach (StoIoDetailView detailView in (StoIoDetailViewList)gridControl2.DataSource)
			{
				// Rows with no goods number are skipped, so empty lines don't block the
				// conversion.
				if (Object.ReferenceEquals(detailView, null) || String.IsNullOrEmpty(detailView.GoodsNoOfGoods))
				{
					continue;
				}
				String[] colors = SelectData.SizeCross.DB._Instance.GetColor(detailView.GoodsNoOfGoods);
				if (Object.ReferenceEquals(colors, null) || colors.Length == 0)
				{
					return false;
				}
			}
			return true;
		}

		public void DecimalDigitsFormat()
		{
			FormatHelper.KeepDecimalDigits(Global.BizParamConfig.FormatQty, colQty);
		}
		#endregion

		#region private method
		private void RemoveEmptyGoodsDetail(StoIoDetail sod)
		{
			// Only lines with no goods number are removed from the list behind DetailSource.
			if (String.IsNullOrEmpty(sod.GoodsNoOfGoods))
			{
				((StoIoDetailList)DetailSource.DataSource).Remove(sod);
			}
		}

		static String[] GetColors(String goodsNo)
		{
			return SelectData.SizeCross.DB._Instance.GetColor(goodsNo);
		}

		String[] GetSizes(String goodsNo)
		{
			// Reads from the form's sizes field, not from the local dictionary in
			// ReDrawGridHeader.
			return sizes[goodsNo];
		}

		#endregion
	}
}
