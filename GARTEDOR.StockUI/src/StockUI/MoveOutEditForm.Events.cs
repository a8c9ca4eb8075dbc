/*
 * Handles the toolbar commands and grid events of a stock transfer-out bill editor. Its state
 * lives in this.vo, which holds a master StoIo record and a DetailList of StoIoDetail rows bound
 * through MasterSource and DetailSource. Rows are hooked to Detail_Changed, which reacts to goods
 * number, size and quantity edits by looking up stock, filling price and variant fields,
 * recomputing the row amount and then the master totals through Summary. The import, matrix,
 * barcode and goods-picker paths add rows to DetailList and subscribe them to the same handler, so
 * rows from those sources recalculate the same way. Several commands first check that an
 * out-warehouse is chosen, or that the bill date and stock-count state allow the action.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using GARTEDOR.CommonData;
using GARTEDOR.MOD;
using GARTEDOR.MOD.LinQ;
using GARTEDOR.RPC;
using GARTEDOR.UtilityTools;
using GARTEDOR.BaseUI;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Summary;
using DevExpress.XtraTab;
using GARTEDOR.BLL;
using GARTEDOR.UtilityControls;
using GARTEDOR.Report;
using DevExpress.Utils;
using GARTEDOR.SelectData.GoodsRefInfo;

namespace GARTEDOR.StockUI
{
	public partial class MoveOutEditForm : BillBaseForm, IUIFormat ,IStockRefInfoUser,IGoodsRefInfoUser
    {
		#region 工具条按钮相应程序

		/// <summary>
		/// 作废
		/// </summary>
		[MethodProperty(MethodName = "作废", Sequence = 6.0, FormState = FormStateType.LOAD)]
		private void Cancel()
		{
			// Moving focus away and ending both bindings first lets pending grid and editor values
			// reach vo before the checks and the cancel read it.
			this.EndEdit();
			string msg = "";
			if (!StoBizUtil.IsValidBizDate(this.vo.StoIo, out msg))
			{
				CommonTools.ShowMsg(msg);
				return;
			}
			// A stock count running on the out-warehouse blocks voiding, and msg carries the
			// reason to show.
			if (StockCheckManager.IsStockChecking(this.vo.StoIo.WarehouseId, out msg))
			{
				CommonTools.ShowWarning(msg);
				return;
			}
			if (StoIoHandler.Cancel(this.vo.StoIo))
			{
				msg = "作废成功！";
				CommonTools.ShowMsg(msg);
				this.SetViewState();
				// After a successful cancel, only the master is reloaded by BillId and shown, so
				// the form displays the stored state of the voided bill.
				StoIo stoio = StoIoHandler.GetOnlyMaster(this.vo.StoIo.BillId);
				this.RefreshView(stoio);//刷新显示
				// The list form is asked to refresh with this bill, and then a modal form returns
				// OK to its caller while a modeless one simply closes.
				this.LoadForm(typeof(MoveOutListForm), "RefreshData", this.vo.StoIo);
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
				CommonTools.ShowError("作废失败");
			}
		}
		#endregion

		#region 页面事件

		/// <summary>
		/// 结束编辑
		/// </summary>
		private void EndEdit()
		{
			// Moving focus to the bill number box makes the active editor give up focus and commit
			// its value before the binding sources end their edits.
			this.txtBillNo.Focus();
			//单头
			this.MasterSource.EndEdit();
			//明细
			this.DetailSource.EndEdit();
		}

		private void btnStock_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
		{
			// The stock query opens only for a focused row that already has a goods id; an empty
			// or new row does nothing.
			StoIoDetail row = gridViewDetail.GetRow(this.gridViewDetail.FocusedRowHandle) as StoIoDetail;
			if (row != null && !string.IsNullOrEmpty(row.GoodsId))
			{
				GARTEDOR.SelectData.StockQueryForm.Show(this, row.GoodsId, row.Color, row.SizeValue, row.Property1, row.Property2, row.Property3);
			}
		}
		/// <summary>
		/// 新增行事件
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void gridView1_InitNewRow(object sender, DevExpress.XtraGrid.Views.Grid.InitNewRowEventArgs e)
		{
			// SetNewRow fills the keys of the row the grid just created, and the position handler
			// is then called by hand so the goods event fires for that row.
			StoIoDetail row = gridViewDetail.GetRow(e.RowHandle) as StoIoDetail;
			SetNewRow(ref row);
			DetailSource_PositionChanged(null, null);
		}
		/// <summary>
		/// 设置输入新行的值
		/// </summary>
		/// <param name="newRow"></param>
		private void SetNewRow(ref StoIoDetail newRow)
		{
			// BillId ties the row to the master, DetailId gets a fresh key, and SeqId comes from
			// the highest value already in DetailList.
			newRow.BillId = this.vo.StoIo.BillId;
			newRow.DetailId = Sequence.NewKey();
			newRow.SeqId = SelectData.StoIoUtil.GetMaxSeqId(this.vo.DetailList);
			//先移除监视，然后订阅监视
			newRow.Changed -= new StoIoDetail.ChangedHandler(Detail_Changed);
			newRow.Changed += new StoIoDetail.ChangedHandler(Detail_Changed);
		}
		/// <summary>
		/// New出新的明细行
		/// </summary>
		/// <returns></returns>
		private StoIoDetail NewDetail()
		{
			// Builds a row outside the grid; the goods picker uses it for every selected item
			// after the first.
			StoIoDetail newRow = new StoIoDetail();
			SetNewRow(ref newRow);
			return newRow;
		}
		/// <summary>
		/// 明细表的addnew事件
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void gridView1_KeyDown(object sender, KeyEventArgs e)
		{
			// Pressing Enter in the quantity column jumps to the grid's new-item row at the goods
			// number column and opens its editor, so the next item can be typed straight away.
			if (e.KeyCode.Equals(Keys.Return))
			{
				if (this.gridViewDetail.FocusedColumn == this.colQty)
				{
					SendKeys.Send("{DOWN}");
					this.gridViewDetail.FocusedRowHandle = Global.GridViewNewRowHandle;
					this.gridViewDetail.FocusedRowHandle = Global.GridViewNewRowHandle;
					this.gridViewDetail.FocusedColumn = this.colGoodsNoOfGoods;
					this.gridViewDetail.ShowEditor();
					SendKeys.Send("{LEFT}");
					SendKeys.Send("{UP}");
				}
			}
		}
		/// <summary>
		/// 行删除
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnDel_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
		{
			// The new-item row is not yet part of DetailList, so there is nothing to delete.
			if (this.gridViewDetail.IsNewItemRow(this.gridViewDetail.FocusedRowHandle))
			{
				return;
			}
			this.gridViewDetail.DeleteRow(this.gridViewDetail.FocusedRowHandle);
			// Totals are recomputed right away, because deleting a row does not pass through
			// Detail_Changed.
			Summary();
		}

		private void btSelectBarcode_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
		{
			if (!(this.gridViewDetail.GetRow(this.gridViewDetail.FocusedRowHandle) is StoIoDetail row))
			{
				return;
			}
			if (string.IsNullOrEmpty(row.GoodsId))
			{
				CommonTools.ShowWarning("请先录入商品!");
				return;
			}
			Barcode barcode;
			// The barcode list is chosen by the row's goods number, and the chosen barcode
			// supplies the colour, size and property values.
			if (SelectData.SelectBarcodeForm.GetBarcode(row.GoodsNoOfGoods, out barcode))
			{
				bool sizeChanged = false;
				row.Color = barcode.Color;
				if (row.SizeValue == barcode.SizeValue) sizeChanged = true;
				row.SizeValue = barcode.SizeValue;
				row.Property1 = barcode.Property1;
				row.Property2 = barcode.Property2;
				row.Property3 = barcode.Property3;
				// The full variant is looked up in the out-warehouse; when there is no stock, the
				// variant fields are cleared and the method returns without refreshing the row.
				Stock stock = SelectData.StockManager.GetStock(row.GoodsNoOfGoods, vo.StoIo.WarehouseId, row.Color, row.SizeValue, row.Property1, row.Property2, row.Property3);
				if (stock == null)
				{
					CommonTools.ShowWarning("商品：[{0}] 颜色[{1}] 尺码[{2}] 没有库存!", row.GoodsNoOfGoods, row.Color, row.SizeValue);
					row.Color = "";
					row.SizeValue = "";
					row.Property1 = "";
					row.Property2 = "";
					row.Property3 = "";
					return;
				}
				// SizeValueCode has no case in Detail_Changed's switch, so only its finally block
				// runs here: the amount, the totals and the handler re-subscription.
				if (sizeChanged) Detail_Changed(row, StoIoDetail.EventFlag.SizeValueCode);
			}
			// Refreshes the grid's display of the current row so the new variant values show.
			ResetCurrentItem(this.DetailSource, this.gridViewDetail);
		}

		#endregion

		#region vo≤‚ ‘

		/// <summary>
		/// Master对象的的Changed事件
		/// </summary>
		/// <param name="src"></param>
		/// <param name="flag"></param>
		private void Master_Changed(StoIo src, StoIo.EventFlag flag)
		{
			// Only a warehouse change is handled: the cost prices of all detail rows are
			// re-analysed for the new warehouse and the bill's IoTypeFlag, and an empty warehouse
			// is ignored.
			switch (flag)
			{
				case StoIo.EventFlag.WarehouseId://单头仓库改变
					if (string.IsNullOrEmpty(src.WarehouseId)) return;
					SelectData.StockManager.AnalyseCostPrice(src.WarehouseId, this.vo.DetailList, src.IoTypeFlag);
					break;
			}

		}

		void DetailSource_PositionChanged(object sender, EventArgs e)
		{
			// Casting a null Current gives null, so the goods event is raised only while a detail
			// row is current.
			if ((StoIoDetail)this.DetailSource.Current != null)
			{
				RaiseNewGoodsIdEvent();
			}
		}
		/// <summary>
		/// 明细对象的changed事件
		/// </summary>
		/// <param name="src"></param>
		/// <param name="flag"></param>
		private void Detail_Changed(StoIoDetail src, StoIoDetail.EventFlag flag)
		{
			// This is taken before any edits below, because the focus moves and key sends that
			// follow can change which row is focused.
			bool isNew = this.gridViewDetail.IsNewItemRow(this.gridViewDetail.FocusedRowHandle);
			#region
			try
			{
				// The handler is detached while it runs so that its own writes to Price, Color,
				// Qty and the other fields do not re-enter it; the finally block re-attaches it.
				src.Changed -= new StoIoDetail.ChangedHandler(Detail_Changed);
				switch (flag)
				{
					case StoIoDetail.EventFlag.GoodsNoOfGoods: //用goodsno获取货品信息
						{
							// An empty goods number blanks the whole row through Rollback.
							if (string.IsNullOrEmpty(src.GoodsNoOfGoods))
							{
								Rollback(src);
								return;
							}
							if (string.IsNullOrEmpty(this.vo.StoIo.WarehouseId))
							{
								CommonTools.ShowWarning("请输入调出仓库");
								src.GoodsNoOfGoods = "";
								Rollback(src);
								return;
							}
							if (string.IsNullOrEmpty(src.GoodsNoOfGoods))
							{
								Rollback(src);
								return;
							}
							if (this.vo.StoIo.WarehouseId == null)
							{
								CommonTools.ShowMsg("请先选择仓库！");
								Rollback(src);
								return;
							}
							// SetGoods fills the goods fields from the typed number, and an empty
							// GoodsId afterwards means the number matched no goods.
							SelectData.StoIoUtil.SetGoods(src, src.GoodsNoOfGoods);//取goods信息
							if (string.IsNullOrEmpty(src.GoodsId))
							{
								CommonTools.ShowWarning("请输入正确的商品编号！");
								Rollback(src);
								return;
							}
							Stock stock;
							// The first stock entry for the goods in the out-warehouse sets the
							// variant, the available quantity and the price.
							if (SelectData.StockManager.GetStock(src.GoodsNoOfGoods, this.vo.StoIo.WarehouseId, out stock))
							{
								src.StockQty = stock.SupplyQty;
								src.Price = stock.Price;
								src.Color = stock.Color;
								src.Property1 = stock.Property1;
								src.Property2 = stock.Property2;
								src.Property3 = stock.Property3;
								src.SizeValue = stock.SizeValue;

								// The same variant is looked up in the in-warehouse, and its
								// available quantity goes to StockQty2.
								if (SelectData.StockManager.GetStockByIdColorSize(src.GoodsNoOfGoods, this.vo.StoIo.InWarehouseId, out stock, src.Color, src.SizeValue, src.Property1, src.Property2, src.Property3))
								{
									src.StockQty2 = stock.SupplyQty;
								}

								RaiseNewGoodsIdEvent();  //通知监视
								if (isNew)
								{
									SendKeys.Send("{DOWN}");//保证新增行的明细在列表底部
								}
								// The row's position is found by reference, and the later index >=
								// 0 check guards against the row not being in the list.
								int index = this.vo.DetailList.IndexOf((ci) => ci == src);
								if (isNew)
								{
									// For a new row, focus moves to its position and the quantity
									// editor opens, so entry can continue with the quantity.
									this.gridViewDetail.FocusedRowHandle = index;
									this.gridViewDetail.FocusedRowHandle = index;
									//定位到数量输入 准备数量的输入
									this.gridViewDetail.FocusedColumn = this.colQty;
									this.gridViewDetail.ShowEditor();
									SendKeys.Send("{LEFT}");
								}
								if (SelectData.StoIoUtil.FindDuplicate(this.vo.DetailList, src, out StoIoDetail duplicated))//如果找到重复项了，就直接alert提示，不通过backspace清空了。
								{
									string outStr = "已经录入过相同的商品明细，是否继续录入？\r\n是：继续录入。\r\n否：取消本次录入，并定位到原有记录。";
									if (CommonTools.Confirm(outStr))
									{
										//继续录入，什么都不做，是不用做什么，等待下个处理
										SendKeys.Send("{LEFT}");
									}
									else
									{
										// Choosing No removes the row just entered when it is
										// already in the list, and then moves focus to the
										// earlier matching row found by FindDuplicate.
										if (index >= 0) this.gridViewDetail.DeleteRow(this.gridViewDetail.GetRowHandle(index));

										// The duplicate's position in DetailSource is turned into
										// a grid row handle before focus moves there.
										int gridRowHandle = this.gridViewDetail.GetRowHandle(DetailSource.IndexOf(duplicated));

										//否定本次录入，不再继续
										this.gridViewDetail.FocusedRowHandle = gridRowHandle;
										SendKeys.Send("{LEFT}");
									}
								}
							}
							else
							{ //库存没有货品
								// With no stock in the out-warehouse, the quantity is zeroed and
								// the goods fields from SetGoods are kept.
								src.Qty = 0;
							}
							break;
						}
					case StoIoDetail.EventFlag.SizeValue:
						// A size change re-reads stock for the full variant in the out-warehouse;
						// when none is found, the stock quantity and price become 0, so the
						// finally block sets Amount to 0.
						if (SelectData.StockManager.GetStockByIdColorSize(src.GoodsNoOfGoods, this.vo.StoIo.WarehouseId, out Stock hoStock, src.Color, src.SizeValue, src.Property1, src.Property2, src.Property3))
						{
							src.StockQty = hoStock.SupplyQty;
							src.Price = BizMathUtil.Round(hoStock.Price);
						}
						else
						{
							src.StockQty = 0;
							src.Price = 0;
						}
						break;
					case StoIoDetail.EventFlag.Qty:
						// While isBatchTriggerDetailChanged is set, quantity checks and their
						// dialogs are skipped, and so are the per-row totals in the finally block.
						if (!isBatchTriggerDetailChanged)
						{
							// A negative quantity is reset to LeftQty.
							if (src.Qty < 0)
							{
								CommonTools.ShowWarning("数量不能小于0。");
								src.Qty = src.LeftQty;
							}
							// With StockQty 5 and Qty 8, the user is asked to confirm; answering
							// no sets Qty to 0, and the finally block then sets Amount to 0.
							if (src.Qty > src.StockQty)
							{
								if (!CommonTools.Confirm("本次发货数量大于库存数量{0}，是否继续？", src.StockQty))
								{
									src.Qty = 0;
								}
							}
						}
						break;
				}
			}
			finally
			{
				// Barcode and date edits do not change money, so only other flags recompute the
				// amount and, outside batch runs, the totals.
				if (flag != StoIoDetail.EventFlag.Barcode && flag != StoIoDetail.EventFlag.Date)
				{
					CalcMoney(src);//计算金额
					if (!isBatchTriggerDetailChanged)
					{
						Summary();//合计
						ResetCurrentItem(this.MasterSource);
					}
				}
				src.Changed -= new StoIoDetail.ChangedHandler(Detail_Changed);
				src.Changed += new StoIoDetail.ChangedHandler(Detail_Changed);
			}
			#endregion
		}

		private void Rollback(StoIoDetail detail)
		{
			// Blanks the goods, variant, price and quantity fields. Detail_Changed calls it while
			// the handler is detached, so these writes do not set off a new round.
			detail.GoodsId = String.Empty;
			detail.GoodsNoOfGoods = String.Empty;
			detail.GoodsNameOfGoods = String.Empty;
			detail.StockQty = 0;
			detail.HangPriceOfGoods = 0;
			detail.Price = 0;
			detail.Color = "";
			detail.SizeValue = "";
			detail.Property1 = "";
			detail.Property2 = "";
			detail.Property3 = "";
			detail.Qty = 0;
		}
		private void CalcMoney(StoIoDetail row)
		{
			// For example, a price of 12.5 and a quantity of 3 give an amount of 37.5, rounded by
			// BizMathUtil.
			row.Amount = BizMathUtil.Round(row.Price * row.Qty);
		}
		private void Summary()
		{
			// Totals are rebuilt from every row. Amount is copied into CostAmt, and TagAmt uses
			// TagPrice times Qty: rows (2 at 10, tag 15) and (1 with amount 8, tag 12) give Qty 3,
			// Amount 28 and TagAmt 42.
			double qty_sum = 0;
			double amt_sum = 0;
			double tagamt_sum = 0;
			foreach (StoIoDetail detail in this.vo.DetailList)
			{
				qty_sum += detail.Qty;
				amt_sum += detail.Amount;
				tagamt_sum += detail.TagPrice * detail.Qty;
			}
			this.vo.StoIo.Qty = qty_sum;
			this.vo.StoIo.Amount = amt_sum;
			this.vo.StoIo.CostAmt = amt_sum;
			this.vo.StoIo.TagAmt = tagamt_sum;
			ResetCurrentItem(this.MasterSource);
		}

		#endregion
		#region 辅助
		/// <summary>
		/// The empty body only provides the parent menu entry whose ParentItemName children follow.
		/// </summary>
		[MethodProperty(MethodName = "辅助", Sequence = 10.1, IsSubItem = true, Image = "View")]
		private void RefGoodsInfo()
		{
		}

		[MethodProperty(MethodName = "商品照片", ParentItemName = "辅助", Sequence = 10.2)]
		private void GoodsPhoto()
		{
			// With no current row, the helper receives a null goods id.
			StoIoDetail stoIoDetail = this.DetailSource.Current as StoIoDetail;
			string goodsId = stoIoDetail == null ? null : stoIoDetail.GoodsId;
			GoodsRefInfoHelper helper = new GoodsRefInfoHelper(this, GoodsRefInfoType.GoodsPhoto, goodsId);
		}

		[MethodProperty(MethodName = "库存参考", ParentItemName = "辅助", Sequence = 10.3)]
		private void GoodsStock()
		{
			StoIoDetail stoIoDetail = this.DetailSource.Current as StoIoDetail;
			// Stock reference needs goods, colour and size; any of them missing makes this a
			// no-op.
			if (stoIoDetail == null || string.IsNullOrEmpty(stoIoDetail.GoodsId) || string.IsNullOrEmpty(stoIoDetail.Color) || string.IsNullOrEmpty(stoIoDetail.SizeValue))
			{
				return;
			}
			// The in-warehouse id is passed, so the reference shows stock at the receiving
			// warehouse.
			GoodsRefInfoHelper helper = new GoodsRefInfoHelper(this, StockRefInfoType.GoodsStockInfo, stoIoDetail.GoodsId, stoIoDetail.Color, stoIoDetail.SizeValue, stoIoDetail.Property1,stoIoDetail.Property2,stoIoDetail.Property3, vo.StoIo.InWarehouseId);
		}
		#endregion

		#region 其他菜单

		[MethodProperty(MethodName = "扫描", Sequence = 4.0, Image = "Refresh")]
		private void ScanBarCode()
		{
			// Scanning needs an out-warehouse. If another tab is showing, it switches to the
			// detail tab after the warning and still continues.
			if (string.IsNullOrEmpty(this.vo.StoIo.WarehouseId))
			{
				CommonTools.ShowWarning("请先输入调出仓库！");
				return;
			}
			if (this.xtraTabControl1.SelectedTabPage != this.xtraTabPage1)
			{
				CommonTools.ShowWarning("条码扫描录入方式，只能在明细录入方式下使用。");
				this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
			}
			// The helper receives the bill and Detail_Changed, so rows it handles can be hooked to
			// the same recalculation.
			SelectData.BarcodeInputForStoIoHelper helper = new SelectData.BarcodeInputForStoIoHelper(this, this.vo, new StoIoDetail.ChangedHandler(this.Detail_Changed));
		}
		[MethodProperty(MethodName = "矩阵输入", Image = "Reset", Sequence = 5.0)]
		private void Matrix()
		{
			// Each matrix row is hooked before it is added, so later edits recalculate it, and
			// Summary then totals the whole list.
			StoIoDetailList list = SelectData.StoIoUtil.GetStoIoDetailListByMatrix(this.vo);
			foreach (StoIoDetail detail in list)
			{
                detail.Changed -= new StoIoDetail.ChangedHandler(Detail_Changed);
                detail.Changed += new StoIoDetail.ChangedHandler(Detail_Changed);
				this.vo.DetailList.Add(detail);
				detail.Copy(detail);
			}
			Summary();
		}

		[MethodProperty(MethodName = "导出XLS", Image = "Export", ParentItemName = "常用", Sequence = 997)]
		protected virtual void Export()
		{
			DevExpress.XtraGrid.GridControl gridControl = this.gridControl1;
			// Tab index 0 exports the first grid, and any other tab exports the second.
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
			DevExpress.XtraGrid.Views.Grid.GridView tempView = gridControl.DefaultView as DevExpress.XtraGrid.Views.Grid.GridView;
			// An ungrouped GridView goes through the OleDB export; a grouped view or another view
			// type falls back to ControlUtil's export.
			if (tempView != null && tempView.GroupCount < 1)
			{
				ExportToExcelUtil.ExportToExcelOleDB(this.Text, tempView);
			}
			else
			{
				ControlUtil.ExportGrid(this.Text, gridControl, ControlUtil.ExportDocumentType.Excel);
			}
		}

		[MethodProperty(MethodName = "导出CSV", Image = "Export", ParentItemName = "常用", Sequence = 998)]
		protected virtual void ExportCSV()
		{
			DevExpress.XtraGrid.GridControl gridControl = this.gridControl1;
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

			// CSV output always uses ControlUtil, whatever the grouping.
			ControlUtil.ExportGrid(this.Text, gridControl, ControlUtil.ExportDocumentType.CSV);
		}

		#region 导入商品明细
		/// <summary>
		/// Empty parent entry for the import submenu below.
		/// </summary>
		[MethodProperty(MethodName = "导入商品明细", Sequence = 6.0, Image = "Export", IsSubItem = true)]
		private void Import()
		{
		}

		[MethodProperty(MethodName = "从文件导入", Sequence = 6.1, Image = "Export", ParentItemName = "导入商品明细")]
		private void ImportExcel()
		{
			if (string.IsNullOrEmpty(this.vo.StoIo.WarehouseId))
			{
				CommonTools.ShowMsg("请先选择调出仓库！");
				return;
			}
			// Declining to clear keeps the existing rows, and the import appends after them.
			if (this.vo.DetailList.Count != 0)
			{
				if (CommonTools.Confirm("有明细数据存在,如果导入数据可能会造成重复商品出现，是否清空？")) this.vo.DetailList.Clear();
			}
			StoIoDetailList dts = null;
			// A false return means the import dialog was cancelled, so nothing is added.
			if (!SelectData.GoodsDetailListImportForm.ShowStoIo(this, this.vo.StoIo.WarehouseId, this.vo.StoIo.BillId, out dts))
			{
				return;
			}
			using (WaitDialogForm waitDialogForm = new WaitDialogForm())
			{
				waitDialogForm.Caption = "正在导入商品明细，请稍后";
				foreach (StoIoDetail detail in dts)
				{
					// Detaching before the add and attaching after it leaves each imported row
					// hooked without stacking handlers.
					detail.Changed -= new StoIoDetail.ChangedHandler(Detail_Changed);
					this.vo.DetailList.Add(detail);
					detail.Changed += new StoIoDetail.ChangedHandler(Detail_Changed);
				}
				waitDialogForm.Close();
			}

			Summary();
		}

		[MethodProperty(MethodName = "从采购入库单导入", Sequence = 6.2, Image = "Export", ParentItemName = "导入商品明细")]
		private void ImportPurchIn()
		{
			StoIo stoio = null;
			if (string.IsNullOrEmpty(this.vo.StoIo.WarehouseId))
			{
				CommonTools.ShowMsg("请先选择调出仓库！");
				return;
			}
			if (this.vo.DetailList.Count != 0)
			{
				if (CommonTools.Confirm("有明细数据存在,如果导入数据可能会造成重复商品出现，是否清空？")) this.vo.DetailList.Clear();
			}
			// Only bills of type PI are offered; closing the picker without a choice leaves stoio
			// null and ends the import.
			SelectData.SelectStoIoForm.Show(this, "验收入库单", out stoio, "PI");
			if (stoio == null) return;
			using (WaitDialogForm waitDialogForm = new WaitDialogForm())
			{
				waitDialogForm.Caption = "正在导入商品明细，请稍后";
				// The source bill's rows are copied, and each copy gets this bill's BillId and a
				// new DetailId so the source rows stay untouched.
				StoIoDetailList details = RPC.PROXY.StoIoDetailProxy.SelectWithByBillId(stoio.BillId);
				StoIoDetailList newDetails = new StoIoDetailList();
				foreach (StoIoDetail detail in details)
				{
					StoIoDetail newRow = detail.Copy();
					newRow.BillId = this.vo.StoIo.BillId;
					newRow.DetailId = Sequence.NewKey();
					// Running the goods-number case re-prices each copy from out-warehouse stock,
					// and the Qty case then applies the quantity checks, which can prompt for each
					// row.
					Detail_Changed(newRow, StoIoDetail.EventFlag.GoodsNoOfGoods);
					Detail_Changed(newRow, StoIoDetail.EventFlag.Qty);
					newDetails.Add(newRow);
				}
				foreach (StoIoDetail detail in newDetails)
				{
					detail.Changed -= new StoIoDetail.ChangedHandler(Detail_Changed);
					this.vo.DetailList.Add(detail);
					detail.Changed += new StoIoDetail.ChangedHandler(Detail_Changed);
				}
				waitDialogForm.Close();
			}
			Summary();
		}
		#endregion
		#endregion

		#region selfctrl

		/// <summary>
		/// A warehouse under stock count is refused with a warning, and vo keeps its previous
		/// in-warehouse.
		/// </summary>
		private void txtInWarehouseNo_WarehouseChanged(SelectData.WarehouseButtonEdit sender)
		{
			Warehouse wh = sender.Warehouse;
			if (wh != null)
			{
				string msg;
				if (StockCheckManager.IsStockChecking(wh.WarehouseId, out msg))
				{
					CommonTools.ShowWarning(msg);
					return;
				}
				this.vo.StoIo.InWarehouseId = wh.WarehouseId;
				this.vo.StoIo.WarehouseNameOfInW = wh.WarehouseName;
				this.vo.StoIo.WarehouseNoOfInW = wh.WarehouseNo;
			}
		}

		/// <summary>
		/// The same stock-count check applies to the out-warehouse before its id, name and number
		/// are stored on the master.
		/// </summary>
		private void txtOutWarehouseNo_WarehouseChanged(SelectData.WarehouseButtonEdit sender)
		{
			Warehouse wh = sender.Warehouse;
			if (wh != null)
			{
				string msg;
				if (StockCheckManager.IsStockChecking(wh.WarehouseId, out msg))
				{
					CommonTools.ShowWarning(msg);
					return;
				}
				this.vo.StoIo.WarehouseId = wh.WarehouseId;
				this.vo.StoIo.WarehouseNameOfWarehouse = wh.WarehouseName;
				this.vo.StoIo.WarehouseNoOfWarehouse = wh.WarehouseNo;
			}
		}

		private void buttonEditEx2_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
		{
			Employee emp;
			// A picked employee is copied onto the master; the master display is refreshed whether
			// or not one was picked.
			if (SelectData.SelectEmployeeForm.Get(out emp))
			{
				this.vo.StoIo.EmpId = emp.EmpId;
				this.vo.StoIo.EmpNameOfEmp = emp.EmpName;
				this.vo.StoIo.EmpNoOfEmp = emp.EmpNo;
			}
			ResetCurrentItem(this.MasterSource);
		}
		#endregion

		private void rbtnGoodsNo_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
		{
			GoodsList goods = null;
			if (string.IsNullOrEmpty(this.vo.StoIo.WarehouseId))
			{
				CommonTools.ShowWarning("请输入仓库编号");
			}
			else
			{
				if (SelectData.SelectGoodsForm.Get(ref goods))
				{
					for (int i = 0; i < goods.Count; i++)
					{
						StoIoDetail stoioDetail = null;
						// The first picked goods go into the focused row. When focus is on the
						// empty new-item row, AddNewRow creates it, which runs InitNewRow and
						// SetNewRow.
						if (i == 0)
						{
							if (this.gridViewDetail.IsNewItemRow(this.gridViewDetail.FocusedRowHandle) && this.gridViewDetail.GetRow(this.gridViewDetail.FocusedRowHandle) == null) this.gridViewDetail.AddNewRow();
							stoioDetail = this.gridViewDetail.GetRow(this.gridViewDetail.FocusedRowHandle) as StoIoDetail;
						}
						else
						{
							// Later picks get rows built by NewDetail, already hooked to
							// Detail_Changed, which are appended to DetailList.
							stoioDetail = NewDetail();
							this.vo.DetailList.Add(stoioDetail);
						}
						Goods good = goods[i];
						// The goods number is set before the quantity, matching Detail_Changed,
						// where the goods case fills the StockQty that the Qty case compares
						// against.
						stoioDetail.GoodsNoOfGoods = good.GoodsNo;
						stoioDetail.Qty = good.ScanQty;
					}
				}
			}
		}
    }
}
