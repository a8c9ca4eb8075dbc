/*
 * Lists wholesale quote bills and sends each toolbar action on the selected row to
 * SaleQuoteEditForm, passing a mode string. Query turns the filter fields into a
 * SaleQuoteQueryRequest, sends it through Rpc and binds the returned list to bindingSource. Every
 * row action reads bindingSource.Current and checks BillStateFlag (NA, OP or CC) before it opens
 * the edit form. SetActionButton enables or disables toolbar buttons from that same flag. It runs
 * after construction, after each query, on each focus change and after each refresh. Detail lines
 * are fetched the first time a master row expands and are then kept on the row object.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using GARTEDOR.BaseUI;
using GARTEDOR.BaseUI.Report;
using GARTEDOR.CommonData;
using GARTEDOR.MOD;
using GARTEDOR.RPC;
using GARTEDOR.RPC.PROXY;
using GARTEDOR.Report.Wholesale;
using GARTEDOR.SelectData;
using GARTEDOR.UtilityTools;

namespace GARTEDOR.WholesaleUI
{
	/// <summary>
	/// 批发报价单列表
	/// </summary>
    [ModuleInfo(ModuleName = "批发管理.批发报价单", IsHR = true, IsNecessary = false, IsShowInMenu = true, IsShowInNavigator = true, Sequence = 0.2, Image = "批发报价单", ModuleType = ModuleTypes.Wholesale)]
    [ToolbarSequence(Actions = "查询,ESC:重置,|,新增")]
	public partial class SaleQuoteListForm : GARTEDOR.BaseUI.ListBaseForm
	{
		public SaleQuoteListForm()
		{
			InitializeComponent();
			// Runs before any data is bound, so Current is null and the row-dependent buttons
			// start disabled.
			SetActionButton();
		}

		/// <summary>
		/// 查询
		/// </summary>
		[MethodProperty(MethodName = "查询", Sequence = 1)]
		private void Query()
		{
			SaleQuoteQueryRequest request = GetQueryRequest<SaleQuoteQueryRequest>();
			request.QueryAction = SaleQuoteQueryRequest.AcionMode.Query;
			// chkCC starts checked, so by default the request carries strCC = "CC", the flag used
			// for voided bills, which the checkbox caption says are left out of the query.
			if (chkCC.Checked)
			{
				request.strCC = "CC";
			}
			try
			{
				CommonTools.ShowWait("正在检索数据...");
				// The list is cleared before the call, so after a failed call the grid stays empty
				// rather than showing the old rows.
				bindingSource.Clear();
				Response<SaleQuoteList> res = Rpc.Call<SaleQuoteList>(request);
				if (res.IsDone)
					bindingSource.DataSource = res.Value;
				else
					CommonTools.ShowError(res.Exception);
			}
			finally
			{
				CommonTools.CloseWait();
				// This sits in finally, so the wait dialog closes and the buttons follow the new,
				// possibly empty, current row even when the call throws.
				SetActionButton();
			}
		}

		/// <summary>
		/// 新增
		/// </summary>
		[MethodProperty(MethodName = "新增", Sequence = 3, Separate = SeparatePos.Top)]
		private void Add()
		{
			LoadForm(typeof(SaleQuoteEditForm), "Add");
		}

		/// <summary>
		/// 浏览
		/// </summary>
		[MethodProperty(MethodName = "浏览", Sequence = 10)]
		private void View()
		{
			object row = bindingSource.Current;
			if (row == null) return;
			LoadForm(typeof(SaleQuoteEditForm), "View", row);
		}

		/// <summary>
		/// 修改
		/// </summary>
		[MethodProperty(MethodName = "修改", Sequence = 4)]
		private void Modify()
		{
			SaleQuote saleQuote = bindingSource.Current as SaleQuote;
			if (saleQuote == null) return;

			// Only unaudited (NA) bills can be edited; OP and CC bills get a warning and no form
			// is opened.
			if ("NA".Equals(saleQuote.BillStateFlag) == false)
			{
				CommonTools.ShowWarning("只能修改单据状态是：[未审核]的单据！");
				return;
			}
			LoadForm(typeof(SaleQuoteEditForm), "Modify", saleQuote);
		}

		/// <summary>
		/// 审核
		/// </summary>
		[MethodProperty(MethodName = "审核", Sequence = 6)]
		private void Audit()
		{
			SaleQuote saleQuote = bindingSource.Current as SaleQuote;
			if (saleQuote == null) return;

			if ("NA".Equals(saleQuote.BillStateFlag) == false)
			{
				CommonTools.ShowWarning("只能审核单据状态是：[未审核]的单据！");
				return;
			}
			LoadForm(typeof(SaleQuoteEditForm), "Audit", saleQuote);
		}

		/// <summary>
		/// 弃审
		/// </summary>
		[MethodProperty(MethodName = "弃审", Sequence = 7)]
		private void AntiAudit()
		{
			SaleQuote saleQuote = bindingSource.Current as SaleQuote;
			if (saleQuote == null) return;

			if ("OP".Equals(saleQuote.BillStateFlag) == false)
			{
				CommonTools.ShowWarning("只能弃审单据状态是：[已审核]的单据！");
				return;
			}
            
            // Matches sale orders whose QUOTE_NO is this bill's number and whose STATE_FLAG is not
            // CC. For example, one live order that uses the quote gives cnt 1 and blocks the
            // anti-audit, while orders that are all voided give 0 and let it go ahead.
            SqlBuilder where = GARTEDOR.UtilityTools.SqlBuilder.Equal("QUOTE_NO", saleQuote.BillNo).Add(GARTEDOR.UtilityTools.SqlBuilder.NotEqual("STATE_FLAG", "CC"));

            int cnt = SaleOrderProxy.Count(where.ToString());
            if (cnt > 0)
            {
                CommonTools.ShowWarning("单据编号为：[{0}]的销售报价单已被销售订单使用，不允许弃审。", saleQuote.BillNo);
                return;
            }

            LoadForm(typeof(SaleQuoteEditForm), "AntiAudit", saleQuote);
		}

		/// <summary>
		/// 作废
		/// </summary>
		[MethodProperty(MethodName = "作废", Sequence = 10)]
		private void Cancel()
		{
			SaleQuote saleQuote = bindingSource.Current as SaleQuote;
			if (saleQuote == null) return;

			// Voiding follows the same NA-only rule as Modify and Audit.
			if ("NA".Equals(saleQuote.BillStateFlag) == false)
			{
				CommonTools.ShowWarning("只能作废单据状态是：[未审核]的单据！");
				return;
			}
			LoadForm(typeof(SaleQuoteEditForm), "Cancel", saleQuote);
		}

		/// <summary>
		/// 打印
		/// </summary>
		[MethodProperty(MethodName = "打印", Sequence = 11)]
		private void Print()
		{
			try
			{
				// A null current row returns inside the try; any exception thrown while loading
				// report data by BillId or while showing the preview is displayed instead of
				// propagating.
				SaleQuote po = bindingSource.Current as SaleQuote;
				if (po == null) return;

				SaleQuoteReport report = new SaleQuoteReport();
				report.LoadData(po.BillId);
				ShowPreview(report);
			}
			catch (Exception ex)
			{
				CommonTools.ShowError(ex);
			}
		}

		private void SaleQuoteListForm_Load(object sender, EventArgs e)
		{
			// Replaces the Horizontal selector type set in the designer; the FocusedRowChanged
			// handler is also wired here in code rather than in the designer.
			txtBillDate.DateSelectorType = GARTEDOR.UtilityControls.DateSelectorType.DateMonth;
			grvList.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(grvList_FocusedRowChanged);
		}

		private void grvList_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
		{
			// Every detail view is collapsed whenever focus moves, but the fetched lines stay on
			// each row object and are not fetched again.
			grvList.CollapseAllDetails();
			SetActionButton();
		}

		//当前修改或新增记录
		private SaleQuote Current
		{
			// This is a hard cast, unlike the as-casts in the actions; it gives null when there is
			// no current row.
			get { return (SaleQuote)bindingSource.Current; }
		}

		/// <summary>
		/// 设置功能按扭
		/// </summary>
		private void SetActionButton()
		{
			if (Current != null)
			{
				this.Toolbar.EnableButton("View", "Print");
				// For a flag other than NA, OP or CC, only View and Print are set, and every other
				// button keeps its last state.
				if (Current.BillStateFlag == "NA")//补未审核的
				{
					this.Toolbar.EnableButton("Audit", "Cancel", "Modify", "Del");
					this.Toolbar.DisableButton("AntiAudit");
				}
				else if (Current.BillStateFlag == "OP")//补已审核的
				{
					this.Toolbar.EnableButton("AntiAudit", "Receive");
					this.Toolbar.DisableButton("Modify", "Audit", "Cancel");
				}
				else if (Current.BillStateFlag == "CC")
				{
					this.Toolbar.EnableButton("Del");
					this.Toolbar.DisableButton("Modify", "Cancel", "Audit", "AntiAudit");
				}
			}
			else
			{
				// Del and Receive are not in this list, so they keep their last state when no row
				// is current.
				this.Toolbar.DisableButton("Modify", "Audit", "AntiAudit", "Cancel", "View", "Print");
			}
		}

		/// <summary>
		/// 刷新已修改数据
		/// </summary>
		/// <param name="purInquiry"></param>
		private void RefreshData(SaleQuote purInquiry)
		{
			SaleQuote po = bindingSource.Current as SaleQuote;
			if (po != null)
			{
				// Copies the edited values into the existing row object, so the grid keeps the
				// same item and position without rebinding.
				po.Copy(purInquiry);
				SetActionButton();
			}
		}

		/// <summary>
		/// 将新增的数据刷新至界面
		/// </summary>
		/// <param name="purInquiry"></param>
		private void RefreshNewData(SaleQuote purInquiry)
		{
			// The new item is appended to the list, and the buttons are then recomputed from
			// whichever row is current.
			bindingSource.Add(purInquiry);
			SetActionButton();
		}

		private void grvList_DoubleClick(object sender, EventArgs e)
		{
			View();
		}

		private void beQuoter_ButtonClick(object sender, ButtonPressedEventArgs e)
		{
			Employee emp;
			if (SelectEmployeeForm.Get(out emp))
			{
				beQuoter.Text = emp.EmpName;
				// Tag holds the employee id here, while beAuditedBy's Tag holds the name.
				beQuoter.Tag = emp.EmpId;
			}
		}

		private void beAuditedBy_ButtonClick(object sender, ButtonPressedEventArgs e)
		{
			Employee em;
			if (SelectEmployeeForm.Get(out em))
			{
				beAuditedBy.Text = em.EmpName;
				beAuditedBy.Tag = em.EmpName;
			}
		}

		private void beCustomerName_CustomerChanged(CustomerButtonEdit sender)
		{
			// Clearing the customer also clears the read-only name box.
			if (sender.Customer != null)
				txtCustomerName.Text = sender.Customer.CustomerName;
			else
				txtCustomerName.Text = "";
		}



		/// <summary>
		/// 取销售报价单详细
		/// </summary>
		/// <param name="billId">销售报价单ID</param>
		/// <returns>销售报价单详细</returns>
		private SaleQuoteVO GetBill(string billId)
		{
			SaleQuoteRequest request = new SaleQuoteRequest();
			request.ActionMode = SaleQuoteRequest.ActionType.Get;
			request.PkId = billId;

			// On failure the error is shown here and null is returned, so callers need only a null
			// check.
			Response<SaleQuoteVO> res = Rpc.Call<SaleQuoteVO>(request);
			if (res.IsDone)
			{
				return res.Value;
			}
			else
			{
				CommonTools.ShowError(res.Exception);
				return null;
			}
		}

		private void grvList_MasterRowExpanding(object sender, DevExpress.XtraGrid.Views.Grid.MasterRowCanExpandEventArgs e)
		{
			SaleQuote bill = grvList.GetRow(e.RowHandle) as SaleQuote;
			if (bill == null)
			{
				return;
			}
			//如果明细已取到不再重新取数
			if (bill.SaleQuoteDetailList != null && bill.SaleQuoteDetailList.Count > 0)
			{
				return;
			}
			SaleQuoteVO vo = GetBill(bill.BillId);
			if (vo != null)
			{
				// The header fields are refreshed from the server copy before the detail list is
				// attached.
				bill.Copy(vo.SaleQuote);
				bill.SaleQuoteDetailList = vo.SaleQuoteDetailList;
				// Expanding again here shows the rows just loaded; if the fetch fails or returns no
				// lines the row stays collapsed, so the expand does not start the fetch again.
				if (bill.SaleQuoteDetailList != null && bill.SaleQuoteDetailList.Count > 0)
					grvList.ExpandMasterRow(e.RowHandle);
			}
			// Copy may have changed the header state, so the buttons are recomputed.
			SetActionButton();
		}

	}
}
