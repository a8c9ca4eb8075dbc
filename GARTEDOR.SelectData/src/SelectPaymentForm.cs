/*
 * Shows a modal dialog where the user chooses how much of a supplier's prepayments to apply to a
 * bill. Each public Get overload turns the bill's detail rows into a list of distinct PaymentIds
 * and a map from PaymentId to used amount, then hands both to the shared private Get. That method
 * runs Init, shows the dialog and reads the result from the binding sources. Init queries the
 * payments over RPC, adds back what the bill already used, and binds the total balance and the
 * payment list to the form. The static PaymentList overloads apply the same add-back to a list
 * without any dialog.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using GARTEDOR.BaseUI;
using GARTEDOR.MOD;
using GARTEDOR.RPC;
using GARTEDOR.UtilityControls;
using GARTEDOR.UtilityTools;

namespace GARTEDOR.SelectData
{
	/// <summary>
	/// Two binding sources drive the form: bindingSource feeds the grid with payments, and
	/// bsSelectPayment holds the single SelectPayment whose balance and amount are edited in the
	/// bottom panel.
	/// </summary>
	public class SelectPaymentForm : SingleBaseForm
	{
		public SelectPaymentForm()
		{
			this.InitializeComponent();
			// Focus goes to the panel first so that the amount editor inside it can then take
			// focus.
			this.panel1.Focus();
			this.txtPayAmount.Focus();
		}

		/// <summary>
		/// Builds a PaymentId to used-amount map from bill detail rows; the handler picks the key
		/// and value for each row type.
		/// </summary>
		private Dictionary<string, double> Detail2Map<T>(IEnumerable<T> lst, SelectPaymentForm.Detail2MapHandler<T> handler)
		{
			// Example: rows (P1, 200), (P1, 50), (P2, 30) give {P1: 200, P2: 30}.
			Dictionary<string, double> dictionary = new Dictionary<string, double>();
			foreach (T obj in lst)
			{
				string key;
				double value;
				handler(obj, out key, out value);
				// The first entry for a PaymentId wins; later duplicates are ignored rather than
				// summed, so only one used amount per prepayment is added back.
				if (!dictionary.ContainsKey(key))
				{
					dictionary.Add(key, value);
				}
			}
			return dictionary;
		}

		/// <summary>
		/// Collects distinct PaymentIds in first-seen order for the query request.
		/// </summary>
		private List<string> PaymentIdList<T>(IEnumerable<T> lst, SelectPaymentForm.PaymentIdHandler<T> handler)
		{
			// Contains is a linear scan, which keeps first-seen order. Example: P1, P2, P1 gives
			// [P1, P2].
			List<string> list = new List<string>();
			foreach (T obj in lst)
			{
				string item;
				handler(obj, out item);
				if (!list.Contains(item))
				{
					list.Add(item);
				}
			}
			return list;
		}

		/// <summary>
		/// Shows the dialog for this row type. Returns true with the adjusted payment list and the
		/// amount to use on OK, otherwise false with a null list and zero.
		/// </summary>
		public static bool Get(IWin32Window owner, string SupplierId, PaymatchDetail2List detail2List, out PaymentList list, out double UseAmount)
		{
			bool result;
			using (SelectPaymentForm selectPaymentForm = new SelectPaymentForm())
			{
				// The map and the id list come from the same rows, so every queried id that has a
				// detail row can be adjusted in Init.
				Dictionary<string, double> map = selectPaymentForm.Detail2Map<PaymatchDetail2>(detail2List, (PaymatchDetail2 obj, out string id, out double amt) => {
					id = obj.PaymentId;
					amt = obj.UsedAmount;
				});
				List<string> paymentIdList = selectPaymentForm.PaymentIdList<PaymatchDetail2>(detail2List, (PaymatchDetail2 obj, out string id) => {
					id = obj.PaymentId;
				});
				// The form is passed in so the shared Get can show it and read it before this
				// using block disposes it.
				result = SelectPaymentForm.Get(owner, SupplierId, paymentIdList, map, selectPaymentForm, out list, out UseAmount);
			}
			return result;
		}

		/// <summary>
		/// Same flow as the PaymatchDetail2List overload, reading PaymentId and UsedAmount from
		/// proxy-sale match rows.
		/// </summary>
		public static bool Get(IWin32Window owner, string SupplierId, ProxySaleMatchDetail2List detail2List, out PaymentList list, out double UseAmount)
		{
			bool result;
			using (SelectPaymentForm selectPaymentForm = new SelectPaymentForm())
			{
				Dictionary<string, double> map = selectPaymentForm.Detail2Map<ProxySaleMatchDetail2>(detail2List, (ProxySaleMatchDetail2 obj, out string id, out double amt) => {
					id = obj.PaymentId;
					amt = obj.UsedAmount;
				});
				List<string> paymentIdList = selectPaymentForm.PaymentIdList<ProxySaleMatchDetail2>(detail2List, (ProxySaleMatchDetail2 obj, out string id) => {
					id = obj.PaymentId;
				});
				result = SelectPaymentForm.Get(owner, SupplierId, paymentIdList, map, selectPaymentForm, out list, out UseAmount);
			}
			return result;
		}

		/// <summary>
		/// Shared by both public overloads; the form is owned and disposed by the caller's using
		/// block.
		/// </summary>
		private static bool Get(IWin32Window owner, string SupplierId, List<string> paymentIdList, Dictionary<string, double> map, SelectPaymentForm form, out PaymentList list, out double UseAmount)
		{
			// Init must run before ShowDialog so the grid and the amount editors show the queried
			// data when the dialog opens.
			form.Init(SupplierId, paymentIdList, map);
			if (form.ShowDialog(owner) == DialogResult.OK)
			{
				SelectPayment selectPayment = form.bsSelectPayment.Current as SelectPayment;
				// The form's OK check can be passed and the bound amount still changed before the
				// dialog returns, so the limit is tested again here; on failure both outputs are
				// reset as on cancel.
				if (selectPayment.PaymentAmount > selectPayment.LeftAmount)
				{
					CommonTools.ShowWarning("本次使用金额不能大于付款单剩余金额。");
					UseAmount = 0.0;
					list = null;
					return false;
				}
				UseAmount = selectPayment.PaymentAmount;
				// This is the grid's own list, so the caller receives the MatchedAmount values
				// already reduced in Init.
				list = (form.bindingSource.List as PaymentList);
				return true;
			}
			else
			{
				UseAmount = 0.0;
				list = null;
				return false;
			}
		}

		private void Init(string SupplierId, List<string> paymentIdList, Dictionary<string, double> map)
		{
			// Only the payments whose ids appear in the bill's detail rows are requested, limited
			// to this supplier.
			Response<PaymentList> response = Rpc.Call<PaymentList>(new PaymentQueryRequest
			{
				QueryAction = PaymentQueryRequest.ActionMode.GetByPaymentIds,
				SupplierId = SupplierId,
				PaymentIdList = paymentIdList
			});
			// When the call fails the error is shown and both binding sources keep their
			// design-time types, so Current holds no SelectPayment.
			if (response.IsDone)
			{
				PaymentList value = response.Value;
				// The running balance starts at zero, so an empty query result gives a balance and
				// an initial amount of 0.
				double leftAmount = 0.0;
				foreach (Payment payment in value)
				{
					if (map.ContainsKey(payment.PaymentId))
					{
						// Amounts this bill already used from a prepayment are taken off
						// MatchedAmount, so they count as available again while the bill is being
						// edited. Example: paid 1000, matched 700 of which this bill used 200, so
						// MatchedAmount becomes 500.
						payment.MatchedAmount -= map[payment.PaymentId];
					}
					// The total is read after the adjustment above, so it includes the amounts
					// added back; a payment that the query returns but the map lacks adds its
					// UnUseAmount as returned.
					leftAmount += payment.UnUseAmount;
				}
				SelectPayment selectPayment = new SelectPayment();
				selectPayment.LeftAmount = leftAmount;
				// The amount to use starts at the full available balance, so pressing OK without
				// editing uses all of it.
				selectPayment.PaymentAmount = selectPayment.LeftAmount;
				// Replacing the design-time type with this instance makes it Current, which
				// txtLeftAmount and txtPayAmount are bound to.
				this.bsSelectPayment.DataSource = selectPayment;
				this.bindingSource.DataSource = value;
			}
			else
			{
				CommonTools.ShowError(response.Exception);
			}
		}

		/// <summary>
		/// Applies the same add-back as Init to a list, stopping at the first detail row matching
		/// each payment; the list is changed in place and also returned.
		/// </summary>
		public static PaymentList PaymentList(PaymentList list, PaymatchDetail2List detail2List)
		{
			// A payment with no matching detail row is left unchanged. Each call subtracts again,
			// so calling this twice on the same list doubles the add-back. Example: rows (P1,
			// 200), (P1, 50) subtract only 200 from P1.
			foreach (Payment payment in list)
			{
				foreach (PaymatchDetail2 paymatchDetail in detail2List)
				{
					if (string.Equals(payment.PaymentId, paymatchDetail.PaymentId))
					{
						payment.MatchedAmount -= paymatchDetail.UsedAmount;
						break;
					}
				}
			}
			return list;
		}

		/// <summary>
		/// Same as the PaymatchDetail2List overload, for proxy-sale match rows.
		/// </summary>
		public static PaymentList PaymentList(PaymentList list, ProxySaleMatchDetail2List detail2List)
		{
			foreach (Payment payment in list)
			{
				foreach (ProxySaleMatchDetail2 proxySaleMatchDetail in detail2List)
				{
					if (string.Equals(payment.PaymentId, proxySaleMatchDetail.PaymentId))
					{
						payment.MatchedAmount -= proxySaleMatchDetail.UsedAmount;
						break;
					}
				}
			}
			return list;
		}

		private void btnOk_Click(object sender, EventArgs e)
		{
			// Blocks closing with OK while the amount exceeds the balance; the focus returns to
			// the amount field with its text selected for re-entry.
			if (!(this.bsSelectPayment.Current is SelectPayment))
			{
				// If Init's query failed, Current is not a SelectPayment, so OK closes the dialog
				// as cancelled and Get returns false.
				base.DialogResult = DialogResult.Cancel;
				return;
			}
			if ((this.bsSelectPayment.Current as SelectPayment).PaymentAmount > (this.bsSelectPayment.Current as SelectPayment).LeftAmount)
			{
				CommonTools.ShowWarning("本次 使用金额 不能大于 可用预付款金额 。");
				base.Focus("PaymentAmount");
				this.txtPayAmount.SelectAll();
				return;
			}
			// Setting DialogResult on a modal form closes it, and ShowDialog in Get then returns
			// OK.
			base.DialogResult = DialogResult.OK;
		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
			// Get treats this as a cancel and returns false with a null list and zero.
			base.DialogResult = DialogResult.Cancel;
		}

		private void txtUsedAmount_KeyDown(object sender, KeyEventArgs e)
		{
			// Enter moves focus to the OK button, so a second Enter confirms.
			if (e.KeyData == Keys.Return)
			{
				this.panel1.Focus();
				this.btnOk.Focus();
			}
		}

		/// <summary>
		/// components owns bsSelectPayment and gsPayment, which are both created with it in
		/// InitializeComponent.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// The grid is docked to fill and bound to bindingSource. The bottom panel holds the
		/// balance, the amount editor and the buttons. txtPayAmount updates PaymentAmount on each
		/// property change, so btnOk_Click sees the typed value before focus leaves the editor, and
		/// the editor limits entry to the range -10,000,000 to 10,000,000.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new Container();
			this.gridControl1 = new DevExpress.XtraGrid.GridControl();
			this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colPaymentNo = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colPaymentAmount = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colMatchedAmount = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colBillDateText = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colSupplierNameOfS = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colPaymentTypeNameOfT = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colUnUseAmount = new DevExpress.XtraGrid.Columns.GridColumn();
			this.btnCancel = new ButtonEx();
			this.labelEx1 = new LabelEx();
			this.bsSelectPayment = new BindingSource(this.components);
			this.labelEx2 = new LabelEx();
			this.txtLeftAmount = new TextEditEx();
			this.colIsModified1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colDetailId = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colBillId1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colSeqId = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colGoodsId = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colBatchNo = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colQty2 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colPrice1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colAmount2 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colRecQty2 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colRecAmount2 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colTaxRate1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colTaxAmount1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colRemark2 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colSizeValue1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colColor1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colReturnQty2 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colRefDetailId = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colCutRate1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colCutAmount1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colReturnAmount2 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colVersion1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colOrgPrice1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colIsNoPrice1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colGoodsNoOfGoods1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colGoodsNameOfGoods1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colUnitOfGoods = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colSpecOfGoods = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colBillStateFlagOfM = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colUnrecQty = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colStockQty = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colAllStockQty = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colIsGetPrice = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colIsModified2 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colDetailId1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colBillId2 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colSeqId1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colGoodsId1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colBatchNo1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colQty3 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colPrice2 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colAmount3 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colRecQty3 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colRecAmount3 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colTaxRate2 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colTaxAmount2 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colRemark3 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colSizeValue2 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colColor2 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colReturnQty3 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colRefDetailId1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colCutRate2 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colCutAmount2 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colReturnAmount3 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colVersion2 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colOrgPrice2 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colIsNoPrice2 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colGoodsNoOfGoods2 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colGoodsNameOfGoods2 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colUnitOfGoods1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colSpecOfGoods1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colBillStateFlagOfM1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colUnrecQty1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colStockQty1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colAllStockQty1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colIsGetPrice1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gsPayment = new GridStyleController(this.components);
			this.panel1 = new DevExpress.XtraEditors.PanelControl();
			this.btnOk = new ButtonEx();
			this.txtPayAmount = new SpinEditEx();
			((ISupportInitialize)this.bindingSource).BeginInit();
			((ISupportInitialize)this.pnlBase).BeginInit();
			this.pnlBase.SuspendLayout();
			((ISupportInitialize)this.lblTitle).BeginInit();
			((ISupportInitialize)this.gridControl1).BeginInit();
			((ISupportInitialize)this.gridView1).BeginInit();
			((ISupportInitialize)this.bsSelectPayment).BeginInit();
			((ISupportInitialize)this.txtLeftAmount.Properties).BeginInit();
			((ISupportInitialize)this.panel1).BeginInit();
			this.panel1.SuspendLayout();
			((ISupportInitialize)this.txtPayAmount.Properties).BeginInit();
			base.SuspendLayout();
			this.bindingSource.AllowNew = true;
			this.bindingSource.DataSource = typeof(PaymentList);
			this.pnlBase.Controls.Add(this.gridControl1);
			this.pnlBase.Controls.Add(this.panel1);
			this.pnlBase.Location = new Point(0, 78);
			this.pnlBase.Size = new Size(742, 370);
			this.lblTitle.Caption = "选择预付款";
			this.lblTitle.Location = new Point(0, 34);
			this.lblTitle.Size = new Size(742, 44);
			this.gridControl1.DataSource = this.bindingSource;
			this.gridControl1.Dock = DockStyle.Fill;
			this.gridControl1.EmbeddedNavigator.Name = "";
			this.gridControl1.EmbeddedNavigator.TextStringFormat = "第{0}行，共{1}行";
			this.gridControl1.Location = new Point(0, 0);
			this.gridControl1.MainView = this.gridView1;
			this.gridControl1.Name = "gridControl1";
			this.gridControl1.Size = new Size(742, 316);
			this.gridControl1.TabIndex = 1;
			this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[]
			{
				this.gridView1
			});
			this.gridView1.Appearance.ColumnFilterButton.BackColor = Color.FromArgb(236, 232, 201);
			this.gridView1.Appearance.ColumnFilterButton.BorderColor = Color.FromArgb(236, 232, 201);
			this.gridView1.Appearance.ColumnFilterButton.ForeColor = Color.Black;
			this.gridView1.Appearance.ColumnFilterButton.Options.UseBackColor = true;
			this.gridView1.Appearance.ColumnFilterButton.Options.UseBorderColor = true;
			this.gridView1.Appearance.ColumnFilterButton.Options.UseForeColor = true;
			this.gridView1.Appearance.ColumnFilterButtonActive.BackColor = Color.FromArgb(221, 231, 234);
			this.gridView1.Appearance.ColumnFilterButtonActive.BorderColor = Color.FromArgb(221, 231, 234);
			this.gridView1.Appearance.ColumnFilterButtonActive.ForeColor = Color.Black;
			this.gridView1.Appearance.ColumnFilterButtonActive.Options.UseBackColor = true;
			this.gridView1.Appearance.ColumnFilterButtonActive.Options.UseBorderColor = true;
			this.gridView1.Appearance.ColumnFilterButtonActive.Options.UseForeColor = true;
			this.gridView1.Appearance.Empty.BackColor = Color.FromArgb(236, 232, 201);
			this.gridView1.Appearance.Empty.BackColor2 = Color.White;
			this.gridView1.Appearance.Empty.Options.UseBackColor = true;
			this.gridView1.Appearance.EvenRow.BackColor = Color.FromArgb(221, 231, 234);
			this.gridView1.Appearance.EvenRow.BorderColor = Color.FromArgb(221, 231, 234);
			this.gridView1.Appearance.EvenRow.ForeColor = Color.Black;
			this.gridView1.Appearance.EvenRow.Options.UseBackColor = true;
			this.gridView1.Appearance.EvenRow.Options.UseBorderColor = true;
			this.gridView1.Appearance.EvenRow.Options.UseForeColor = true;
			this.gridView1.Appearance.FilterCloseButton.BackColor = Color.FromArgb(216, 209, 179);
			this.gridView1.Appearance.FilterCloseButton.BorderColor = Color.FromArgb(216, 209, 179);
			this.gridView1.Appearance.FilterCloseButton.ForeColor = Color.Black;
			this.gridView1.Appearance.FilterCloseButton.Options.UseBackColor = true;
			this.gridView1.Appearance.FilterCloseButton.Options.UseBorderColor = true;
			this.gridView1.Appearance.FilterCloseButton.Options.UseForeColor = true;
			this.gridView1.Appearance.FilterPanel.BackColor = Color.FromArgb(236, 232, 201);
			this.gridView1.Appearance.FilterPanel.BackColor2 = Color.White;
			this.gridView1.Appearance.FilterPanel.ForeColor = Color.Black;
			this.gridView1.Appearance.FilterPanel.Options.UseBackColor = true;
			this.gridView1.Appearance.FilterPanel.Options.UseForeColor = true;
			this.gridView1.Appearance.FixedLine.BackColor = Color.FromArgb(122, 114, 113);
			this.gridView1.Appearance.FixedLine.Options.UseBackColor = true;
			this.gridView1.Appearance.FocusedCell.BackColor = Color.White;
			this.gridView1.Appearance.FocusedCell.ForeColor = Color.Black;
			this.gridView1.Appearance.FocusedCell.Options.UseBackColor = true;
			this.gridView1.Appearance.FocusedCell.Options.UseForeColor = true;
			this.gridView1.Appearance.FocusedRow.BackColor = Color.FromArgb(200, 192, 157);
			this.gridView1.Appearance.FocusedRow.BorderColor = Color.FromArgb(226, 219, 188);
			this.gridView1.Appearance.FocusedRow.ForeColor = Color.Black;
			this.gridView1.Appearance.FocusedRow.Options.UseBackColor = true;
			this.gridView1.Appearance.FocusedRow.Options.UseBorderColor = true;
			this.gridView1.Appearance.FocusedRow.Options.UseForeColor = true;
			this.gridView1.Appearance.FooterPanel.BackColor = Color.FromArgb(216, 209, 170);
			this.gridView1.Appearance.FooterPanel.BorderColor = Color.FromArgb(216, 209, 170);
			this.gridView1.Appearance.FooterPanel.ForeColor = Color.Black;
			this.gridView1.Appearance.FooterPanel.Options.UseBackColor = true;
			this.gridView1.Appearance.FooterPanel.Options.UseBorderColor = true;
			this.gridView1.Appearance.FooterPanel.Options.UseForeColor = true;
			this.gridView1.Appearance.GroupButton.BackColor = Color.FromArgb(216, 209, 179);
			this.gridView1.Appearance.GroupButton.BorderColor = Color.FromArgb(216, 209, 179);
			this.gridView1.Appearance.GroupButton.Options.UseBackColor = true;
			this.gridView1.Appearance.GroupButton.Options.UseBorderColor = true;
			this.gridView1.Appearance.GroupFooter.BackColor = Color.FromArgb(236, 232, 201);
			this.gridView1.Appearance.GroupFooter.BorderColor = Color.FromArgb(236, 232, 201);
			this.gridView1.Appearance.GroupFooter.ForeColor = Color.Black;
			this.gridView1.Appearance.GroupFooter.Options.UseBackColor = true;
			this.gridView1.Appearance.GroupFooter.Options.UseBorderColor = true;
			this.gridView1.Appearance.GroupFooter.Options.UseForeColor = true;
			this.gridView1.Appearance.GroupPanel.BackColor = Color.FromArgb(246, 242, 213);
			this.gridView1.Appearance.GroupPanel.BackColor2 = Color.White;
			this.gridView1.Appearance.GroupPanel.ForeColor = Color.Black;
			this.gridView1.Appearance.GroupPanel.Options.UseBackColor = true;
			this.gridView1.Appearance.GroupPanel.Options.UseForeColor = true;
			this.gridView1.Appearance.GroupRow.BackColor = Color.FromArgb(236, 232, 201);
			this.gridView1.Appearance.GroupRow.BorderColor = Color.FromArgb(236, 232, 201);
			this.gridView1.Appearance.GroupRow.ForeColor = Color.Black;
			this.gridView1.Appearance.GroupRow.Options.UseBackColor = true;
			this.gridView1.Appearance.GroupRow.Options.UseBorderColor = true;
			this.gridView1.Appearance.GroupRow.Options.UseForeColor = true;
			this.gridView1.Appearance.HeaderPanel.BackColor = Color.FromArgb(216, 209, 170);
			this.gridView1.Appearance.HeaderPanel.BorderColor = Color.FromArgb(216, 209, 170);
			this.gridView1.Appearance.HeaderPanel.ForeColor = Color.Black;
			this.gridView1.Appearance.HeaderPanel.Options.UseBackColor = true;
			this.gridView1.Appearance.HeaderPanel.Options.UseBorderColor = true;
			this.gridView1.Appearance.HeaderPanel.Options.UseForeColor = true;
			this.gridView1.Appearance.HideSelectionRow.BackColor = Color.FromArgb(237, 230, 203);
			this.gridView1.Appearance.HideSelectionRow.BorderColor = Color.FromArgb(237, 230, 203);
			this.gridView1.Appearance.HideSelectionRow.ForeColor = Color.Black;
			this.gridView1.Appearance.HideSelectionRow.Options.UseBackColor = true;
			this.gridView1.Appearance.HideSelectionRow.Options.UseBorderColor = true;
			this.gridView1.Appearance.HideSelectionRow.Options.UseForeColor = true;
			this.gridView1.Appearance.HorzLine.BackColor = Color.FromArgb(216, 209, 170);
			this.gridView1.Appearance.HorzLine.Options.UseBackColor = true;
			this.gridView1.Appearance.OddRow.BackColor = Color.FromArgb(242, 244, 236);
			this.gridView1.Appearance.OddRow.BorderColor = Color.FromArgb(242, 244, 236);
			this.gridView1.Appearance.OddRow.ForeColor = Color.Black;
			this.gridView1.Appearance.OddRow.Options.UseBackColor = true;
			this.gridView1.Appearance.OddRow.Options.UseBorderColor = true;
			this.gridView1.Appearance.OddRow.Options.UseForeColor = true;
			this.gridView1.Appearance.Preview.BackColor = Color.FromArgb(251, 252, 247);
			this.gridView1.Appearance.Preview.Font = new Font("Tahoma", 7.5f);
			this.gridView1.Appearance.Preview.ForeColor = Color.FromArgb(148, 148, 148);
			this.gridView1.Appearance.Preview.Options.UseBackColor = true;
			this.gridView1.Appearance.Preview.Options.UseFont = true;
			this.gridView1.Appearance.Preview.Options.UseForeColor = true;
			this.gridView1.Appearance.Row.BackColor = Color.FromArgb(242, 244, 236);
			this.gridView1.Appearance.Row.ForeColor = Color.Black;
			this.gridView1.Appearance.Row.Options.UseBackColor = true;
			this.gridView1.Appearance.Row.Options.UseForeColor = true;
			this.gridView1.Appearance.RowSeparator.BackColor = Color.FromArgb(236, 232, 201);
			this.gridView1.Appearance.RowSeparator.BackColor2 = Color.White;
			this.gridView1.Appearance.RowSeparator.Options.UseBackColor = true;
			this.gridView1.Appearance.SelectedRow.BackColor = Color.FromArgb(221, 215, 188);
			this.gridView1.Appearance.SelectedRow.BorderColor = Color.FromArgb(237, 230, 203);
			this.gridView1.Appearance.SelectedRow.ForeColor = Color.Black;
			this.gridView1.Appearance.SelectedRow.Options.UseBackColor = true;
			this.gridView1.Appearance.SelectedRow.Options.UseBorderColor = true;
			this.gridView1.Appearance.SelectedRow.Options.UseForeColor = true;
			this.gridView1.Appearance.TopNewRow.BackColor = Color.White;
			this.gridView1.Appearance.TopNewRow.Options.UseBackColor = true;
			this.gridView1.Appearance.VertLine.BackColor = Color.FromArgb(216, 209, 170);
			this.gridView1.Appearance.VertLine.Options.UseBackColor = true;
			this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[]
			{
				this.colPaymentNo,
				this.colPaymentAmount,
				this.colMatchedAmount,
				this.colBillDateText,
				this.colSupplierNameOfS,
				this.colPaymentTypeNameOfT,
				this.colUnUseAmount
			});
			this.gridView1.GridControl = this.gridControl1;
			this.gridView1.IndicatorWidth = 42;
			this.gridView1.Name = "gridView1";
			this.gridView1.NewItemRowText = "在这里增加新行，【向下键】确认录入内容";
			this.gridView1.OptionsNavigation.AutoFocusNewRow = true;
			this.gridView1.OptionsNavigation.EnterMoveNextColumn = true;
			this.gridView1.OptionsView.ColumnAutoWidth = false;
			this.gridView1.OptionsView.EnableAppearanceEvenRow = true;
			this.gridView1.OptionsView.EnableAppearanceOddRow = true;
			this.gridView1.OptionsView.ShowFooter = true;
			this.gridView1.OptionsView.ShowGroupPanel = false;
			this.colPaymentNo.Caption = "付款单号";
			this.colPaymentNo.FieldName = "PaymentNo";
			this.colPaymentNo.Name = "colPaymentNo";
			this.colPaymentNo.OptionsColumn.ReadOnly = true;
			this.colPaymentNo.SummaryItem.DisplayFormat = "共：{0}行";
			this.colPaymentNo.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
			this.colPaymentNo.Visible = true;
			this.colPaymentNo.VisibleIndex = 0;
			this.colPaymentNo.Width = 133;
			this.colPaymentAmount.Caption = "预付金额";
			this.colPaymentAmount.DisplayFormat.FormatString = "{0:c2}";
			this.colPaymentAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colPaymentAmount.FieldName = "PaymentAmount";
			this.colPaymentAmount.Name = "colPaymentAmount";
			this.colPaymentAmount.OptionsColumn.ReadOnly = true;
			this.colPaymentAmount.SummaryItem.DisplayFormat = "{0:c2}";
			this.colPaymentAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
			this.colPaymentAmount.Visible = true;
			this.colPaymentAmount.VisibleIndex = 4;
			this.colMatchedAmount.Caption = "已使用金额";
			this.colMatchedAmount.DisplayFormat.FormatString = "{0:c2}";
			this.colMatchedAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colMatchedAmount.FieldName = "MatchedAmount";
			this.colMatchedAmount.Name = "colMatchedAmount";
			this.colMatchedAmount.OptionsColumn.ReadOnly = true;
			this.colMatchedAmount.SummaryItem.DisplayFormat = "{0:c2}";
			this.colMatchedAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
			this.colMatchedAmount.Visible = true;
			this.colMatchedAmount.VisibleIndex = 5;
			this.colMatchedAmount.Width = 89;
			this.colBillDateText.Caption = "付款单日期";
			this.colBillDateText.FieldName = "BillDateText";
			this.colBillDateText.Name = "colBillDateText";
			this.colBillDateText.OptionsColumn.ReadOnly = true;
			this.colBillDateText.Visible = true;
			this.colBillDateText.VisibleIndex = 2;
			this.colBillDateText.Width = 100;
			this.colSupplierNameOfS.Caption = "供应商名称";
			this.colSupplierNameOfS.FieldName = "SupplierNameOfS";
			this.colSupplierNameOfS.Name = "colSupplierNameOfS";
			this.colSupplierNameOfS.OptionsColumn.ReadOnly = true;
			this.colSupplierNameOfS.Visible = true;
			this.colSupplierNameOfS.VisibleIndex = 1;
			this.colSupplierNameOfS.Width = 149;
			this.colPaymentTypeNameOfT.Caption = "付款类型";
			this.colPaymentTypeNameOfT.FieldName = "PaymentTypeNameOfT";
			this.colPaymentTypeNameOfT.Name = "colPaymentTypeNameOfT";
			this.colPaymentTypeNameOfT.OptionsColumn.ReadOnly = true;
			this.colPaymentTypeNameOfT.Visible = true;
			this.colPaymentTypeNameOfT.VisibleIndex = 3;
			this.colUnUseAmount.Caption = "余额";
			this.colUnUseAmount.DisplayFormat.FormatString = "{0:c2}";
			this.colUnUseAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colUnUseAmount.FieldName = "UnUseAmount";
			this.colUnUseAmount.Name = "colUnUseAmount";
			this.colUnUseAmount.OptionsColumn.ReadOnly = true;
			this.colUnUseAmount.SummaryItem.DisplayFormat = "{0:c2}";
			this.colUnUseAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
			this.colUnUseAmount.Visible = true;
			this.colUnUseAmount.VisibleIndex = 6;
			this.btnCancel.ButtonAction = ButtonEx.ButtonActionType.UserDefined;
			this.btnCancel.DialogResult = DialogResult.OK;
			this.btnCancel.Location = new Point(645, 17);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new Size(75, 23);
			this.btnCancel.TabIndex = 2;
			this.btnCancel.Text = "取消";
			this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
			this.labelEx1.Location = new Point(236, 17);
			this.labelEx1.Name = "labelEx1";
			this.labelEx1.Size = new Size(69, 21);
			this.labelEx1.TabIndex = 16;
			this.labelEx1.Text = "本次使用：";
			this.labelEx1.TextAlign = ContentAlignment.MiddleRight;
			this.bsSelectPayment.DataSource = typeof(SelectPayment);
			this.labelEx2.Location = new Point(16, 17);
			this.labelEx2.Name = "labelEx2";
			this.labelEx2.Size = new Size(104, 21);
			this.labelEx2.TabIndex = 14;
			this.labelEx2.Text = "可用预付款：";
			this.labelEx2.TextAlign = ContentAlignment.MiddleRight;
			this.txtLeftAmount.DataBindings.Add(new Binding("Text", this.bsSelectPayment, "LeftAmount", true));
			this.txtLeftAmount.Enabled = false;
			this.txtLeftAmount.IsUseSysMoneyFormat = true;
			this.txtLeftAmount.Location = new Point(120, 17);
			this.txtLeftAmount.Name = "txtLeftAmount";
			this.txtLeftAmount.Properties.Appearance.BackColor = SystemColors.ButtonFace;
			this.txtLeftAmount.Properties.Appearance.ForeColor = SystemColors.ControlText;
			this.txtLeftAmount.Properties.Appearance.Options.UseBackColor = true;
			this.txtLeftAmount.Properties.Appearance.Options.UseForeColor = true;
			this.txtLeftAmount.Properties.DisplayFormat.FormatString = "{0:c}";
			this.txtLeftAmount.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txtLeftAmount.Properties.ReadOnly = true;
			this.txtLeftAmount.ReadOnly = true;
			this.txtLeftAmount.Size = new Size(100, 21);
			this.txtLeftAmount.TabIndex = 3;
			this.colIsModified1.Caption = "IsModified";
			this.colIsModified1.FieldName = "IsModified";
			this.colIsModified1.Name = "colIsModified1";
			this.colIsModified1.Visible = true;
			this.colIsModified1.VisibleIndex = 0;
			this.colDetailId.Caption = "DetailId";
			this.colDetailId.FieldName = "DetailId";
			this.colDetailId.Name = "colDetailId";
			this.colDetailId.Visible = true;
			this.colDetailId.VisibleIndex = 1;
			this.colBillId1.Caption = "BillId";
			this.colBillId1.FieldName = "BillId";
			this.colBillId1.Name = "colBillId1";
			this.colBillId1.Visible = true;
			this.colBillId1.VisibleIndex = 2;
			this.colSeqId.Caption = "SeqId";
			this.colSeqId.FieldName = "SeqId";
			this.colSeqId.Name = "colSeqId";
			this.colSeqId.Visible = true;
			this.colSeqId.VisibleIndex = 3;
			this.colGoodsId.Caption = "GoodsId";
			this.colGoodsId.FieldName = "GoodsId";
			this.colGoodsId.Name = "colGoodsId";
			this.colGoodsId.Visible = true;
			this.colGoodsId.VisibleIndex = 4;
			this.colBatchNo.Caption = "BatchNo";
			this.colBatchNo.FieldName = "BatchNo";
			this.colBatchNo.Name = "colBatchNo";
			this.colBatchNo.Visible = true;
			this.colBatchNo.VisibleIndex = 5;
			this.colQty2.Caption = "Qty";
			this.colQty2.FieldName = "Qty";
			this.colQty2.Name = "colQty2";
			this.colQty2.Visible = true;
			this.colQty2.VisibleIndex = 6;
			this.colPrice1.Caption = "Price";
			this.colPrice1.FieldName = "Price";
			this.colPrice1.Name = "colPrice1";
			this.colPrice1.Visible = true;
			this.colPrice1.VisibleIndex = 7;
			this.colAmount2.Caption = "Amount";
			this.colAmount2.FieldName = "Amount";
			this.colAmount2.Name = "colAmount2";
			this.colAmount2.Visible = true;
			this.colAmount2.VisibleIndex = 8;
			this.colRecQty2.Caption = "RecQty";
			this.colRecQty2.FieldName = "RecQty";
			this.colRecQty2.Name = "colRecQty2";
			this.colRecQty2.Visible = true;
			this.colRecQty2.VisibleIndex = 9;
			this.colRecAmount2.Caption = "RecAmount";
			this.colRecAmount2.FieldName = "RecAmount";
			this.colRecAmount2.Name = "colRecAmount2";
			this.colRecAmount2.Visible = true;
			this.colRecAmount2.VisibleIndex = 10;
			this.colTaxRate1.Caption = "TaxRate";
			this.colTaxRate1.FieldName = "TaxRate";
			this.colTaxRate1.Name = "colTaxRate1";
			this.colTaxRate1.Visible = true;
			this.colTaxRate1.VisibleIndex = 11;
			this.colTaxAmount1.Caption = "TaxAmount";
			this.colTaxAmount1.FieldName = "TaxAmount";
			this.colTaxAmount1.Name = "colTaxAmount1";
			this.colTaxAmount1.Visible = true;
			this.colTaxAmount1.VisibleIndex = 12;
			this.colRemark2.Caption = "Remark";
			this.colRemark2.FieldName = "Remark";
			this.colRemark2.Name = "colRemark2";
			this.colRemark2.Visible = true;
			this.colRemark2.VisibleIndex = 13;
			this.colSizeValue1.Caption = "SizeValue";
			this.colSizeValue1.FieldName = "SizeValue";
			this.colSizeValue1.Name = "colSizeValue1";
			this.colSizeValue1.Visible = true;
			this.colSizeValue1.VisibleIndex = 14;
			this.colColor1.Caption = "Color";
			this.colColor1.FieldName = "Color";
			this.colColor1.Name = "colColor1";
			this.colColor1.Visible = true;
			this.colColor1.VisibleIndex = 15;
			this.colReturnQty2.Caption = "ReturnQty";
			this.colReturnQty2.FieldName = "ReturnQty";
			this.colReturnQty2.Name = "colReturnQty2";
			this.colReturnQty2.Visible = true;
			this.colReturnQty2.VisibleIndex = 16;
			this.colRefDetailId.Caption = "RefDetailId";
			this.colRefDetailId.FieldName = "RefDetailId";
			this.colRefDetailId.Name = "colRefDetailId";
			this.colRefDetailId.Visible = true;
			this.colRefDetailId.VisibleIndex = 17;
			this.colCutRate1.Caption = "CutRate";
			this.colCutRate1.FieldName = "CutRate";
			this.colCutRate1.Name = "colCutRate1";
			this.colCutRate1.Visible = true;
			this.colCutRate1.VisibleIndex = 18;
			this.colCutAmount1.Caption = "CutAmount";
			this.colCutAmount1.FieldName = "CutAmount";
			this.colCutAmount1.Name = "colCutAmount1";
			this.colCutAmount1.Visible = true;
			this.colCutAmount1.VisibleIndex = 19;
			this.colReturnAmount2.Caption = "ReturnAmount";
			this.colReturnAmount2.FieldName = "ReturnAmount";
			this.colReturnAmount2.Name = "colReturnAmount2";
			this.colReturnAmount2.Visible = true;
			this.colReturnAmount2.VisibleIndex = 20;
			this.colVersion1.Caption = "Version";
			this.colVersion1.FieldName = "Version";
			this.colVersion1.Name = "colVersion1";
			this.colVersion1.Visible = true;
			this.colVersion1.VisibleIndex = 21;
			this.colOrgPrice1.Caption = "OrgPrice";
			this.colOrgPrice1.FieldName = "OrgPrice";
			this.colOrgPrice1.Name = "colOrgPrice1";
			this.colOrgPrice1.Visible = true;
			this.colOrgPrice1.VisibleIndex = 22;
			this.colIsNoPrice1.Caption = "IsNoPrice";
			this.colIsNoPrice1.FieldName = "IsNoPrice";
			this.colIsNoPrice1.Name = "colIsNoPrice1";
			this.colIsNoPrice1.Visible = true;
			this.colIsNoPrice1.VisibleIndex = 23;
			this.colGoodsNoOfGoods1.Caption = "GoodsNoOfGoods";
			this.colGoodsNoOfGoods1.FieldName = "GoodsNoOfGoods";
			this.colGoodsNoOfGoods1.Name = "colGoodsNoOfGoods1";
			this.colGoodsNoOfGoods1.Visible = true;
			this.colGoodsNoOfGoods1.VisibleIndex = 24;
			this.colGoodsNameOfGoods1.Caption = "GoodsNameOfGoods";
			this.colGoodsNameOfGoods1.FieldName = "GoodsNameOfGoods";
			this.colGoodsNameOfGoods1.Name = "colGoodsNameOfGoods1";
			this.colGoodsNameOfGoods1.Visible = true;
			this.colGoodsNameOfGoods1.VisibleIndex = 25;
			this.colUnitOfGoods.Caption = "UnitOfGoods";
			this.colUnitOfGoods.FieldName = "UnitOfGoods";
			this.colUnitOfGoods.Name = "colUnitOfGoods";
			this.colUnitOfGoods.Visible = true;
			this.colUnitOfGoods.VisibleIndex = 26;
			this.colSpecOfGoods.Caption = "SpecOfGoods";
			this.colSpecOfGoods.FieldName = "SpecOfGoods";
			this.colSpecOfGoods.Name = "colSpecOfGoods";
			this.colSpecOfGoods.Visible = true;
			this.colSpecOfGoods.VisibleIndex = 27;
			this.colBillStateFlagOfM.Caption = "BillStateFlagOfM";
			this.colBillStateFlagOfM.FieldName = "BillStateFlagOfM";
			this.colBillStateFlagOfM.Name = "colBillStateFlagOfM";
			this.colBillStateFlagOfM.Visible = true;
			this.colBillStateFlagOfM.VisibleIndex = 28;
			this.colUnrecQty.Caption = "UnrecQty";
			this.colUnrecQty.FieldName = "UnrecQty";
			this.colUnrecQty.Name = "colUnrecQty";
			this.colUnrecQty.OptionsColumn.ReadOnly = true;
			this.colUnrecQty.Visible = true;
			this.colUnrecQty.VisibleIndex = 29;
			this.colStockQty.Caption = "StockQty";
			this.colStockQty.FieldName = "StockQty";
			this.colStockQty.Name = "colStockQty";
			this.colStockQty.Visible = true;
			this.colStockQty.VisibleIndex = 30;
			this.colAllStockQty.Caption = "AllStockQty";
			this.colAllStockQty.FieldName = "AllStockQty";
			this.colAllStockQty.Name = "colAllStockQty";
			this.colAllStockQty.Visible = true;
			this.colAllStockQty.VisibleIndex = 31;
			this.colIsGetPrice.Caption = "IsGetPrice";
			this.colIsGetPrice.FieldName = "IsGetPrice";
			this.colIsGetPrice.Name = "colIsGetPrice";
			this.colIsGetPrice.Visible = true;
			this.colIsGetPrice.VisibleIndex = 32;
			this.colIsModified2.Caption = "IsModified";
			this.colIsModified2.FieldName = "IsModified";
			this.colIsModified2.Name = "colIsModified2";
			this.colIsModified2.Visible = true;
			this.colIsModified2.VisibleIndex = 0;
			this.colDetailId1.Caption = "DetailId";
			this.colDetailId1.FieldName = "DetailId";
			this.colDetailId1.Name = "colDetailId1";
			this.colDetailId1.Visible = true;
			this.colDetailId1.VisibleIndex = 1;
			this.colBillId2.Caption = "BillId";
			this.colBillId2.FieldName = "BillId";
			this.colBillId2.Name = "colBillId2";
			this.colBillId2.Visible = true;
			this.colBillId2.VisibleIndex = 2;
			this.colSeqId1.Caption = "SeqId";
			this.colSeqId1.FieldName = "SeqId";
			this.colSeqId1.Name = "colSeqId1";
			this.colSeqId1.Visible = true;
			this.colSeqId1.VisibleIndex = 3;
			this.colGoodsId1.Caption = "GoodsId";
			this.colGoodsId1.FieldName = "GoodsId";
			this.colGoodsId1.Name = "colGoodsId1";
			this.colGoodsId1.Visible = true;
			this.colGoodsId1.VisibleIndex = 4;
			this.colBatchNo1.Caption = "BatchNo";
			this.colBatchNo1.FieldName = "BatchNo";
			this.colBatchNo1.Name = "colBatchNo1";
			this.colBatchNo1.Visible = true;
			this.colBatchNo1.VisibleIndex = 5;
			this.colQty3.Caption = "Qty";
			this.colQty3.FieldName = "Qty";
			this.colQty3.Name = "colQty3";
			this.colQty3.Visible = true;
			this.colQty3.VisibleIndex = 6;
			this.colPrice2.Caption = "Price";
			this.colPrice2.FieldName = "Price";
			this.colPrice2.Name = "colPrice2";
			this.colPrice2.Visible = true;
			this.colPrice2.VisibleIndex = 7;
			this.colAmount3.Caption = "Amount";
			this.colAmount3.FieldName = "Amount";
			this.colAmount3.Name = "colAmount3";
			this.colAmount3.Visible = true;
			this.colAmount3.VisibleIndex = 8;
			this.colRecQty3.Caption = "RecQty";
			this.colRecQty3.FieldName = "RecQty";
			this.colRecQty3.Name = "colRecQty3";
			this.colRecQty3.Visible = true;
			this.colRecQty3.VisibleIndex = 9;
			this.colRecAmount3.Caption = "RecAmount";
			this.colRecAmount3.FieldName = "RecAmount";
			this.colRecAmount3.Name = "colRecAmount3";
			this.colRecAmount3.Visible = true;
			this.colRecAmount3.VisibleIndex = 10;
			this.colTaxRate2.Caption = "TaxRate";
			this.colTaxRate2.FieldName = "TaxRate";
			this.colTaxRate2.Name = "colTaxRate2";
			this.colTaxRate2.Visible = true;
			this.colTaxRate2.VisibleIndex = 11;
			this.colTaxAmount2.Caption = "TaxAmount";
			this.colTaxAmount2.FieldName = "TaxAmount";
			this.colTaxAmount2.Name = "colTaxAmount2";
			this.colTaxAmount2.Visible = true;
			this.colTaxAmount2.VisibleIndex = 12;
			this.colRemark3.Caption = "Remark";
			this.colRemark3.FieldName = "Remark";
			this.colRemark3.Name = "colRemark3";
			this.colRemark3.Visible = true;
			this.colRemark3.VisibleIndex = 13;
			this.colSizeValue2.Caption = "SizeValue";
			this.colSizeValue2.FieldName = "SizeValue";
			this.colSizeValue2.Name = "colSizeValue2";
			this.colSizeValue2.Visible = true;
			this.colSizeValue2.VisibleIndex = 14;
			this.colColor2.Caption = "Color";
			this.colColor2.FieldName = "Color";
			this.colColor2.Name = "colColor2";
			this.colColor2.Visible = true;
			this.colColor2.VisibleIndex = 15;
			this.colReturnQty3.Caption = "ReturnQty";
			this.colReturnQty3.FieldName = "ReturnQty";
			this.colReturnQty3.Name = "colReturnQty3";
			this.colReturnQty3.Visible = true;
			this.colReturnQty3.VisibleIndex = 16;
			this.colRefDetailId1.Caption = "RefDetailId";
			this.colRefDetailId1.FieldName = "RefDetailId";
			this.colRefDetailId1.Name = "colRefDetailId1";
			this.colRefDetailId1.Visible = true;
			this.colRefDetailId1.VisibleIndex = 17;
			this.colCutRate2.Caption = "CutRate";
			this.colCutRate2.FieldName = "CutRate";
			this.colCutRate2.Name = "colCutRate2";
			this.colCutRate2.Visible = true;
			this.colCutRate2.VisibleIndex = 18;
			this.colCutAmount2.Caption = "CutAmount";
			this.colCutAmount2.FieldName = "CutAmount";
			this.colCutAmount2.Name = "colCutAmount2";
			this.colCutAmount2.Visible = true;
			this.colCutAmount2.VisibleIndex = 19;
			this.colReturnAmount3.Caption = "ReturnAmount";
			this.colReturnAmount3.FieldName = "ReturnAmount";
			this.colReturnAmount3.Name = "colReturnAmount3";
			this.colReturnAmount3.Visible = true;
			this.colReturnAmount3.VisibleIndex = 20;
			this.colVersion2.Caption = "Version";
			this.colVersion2.FieldName = "Version";
			this.colVersion2.Name = "colVersion2";
			this.colVersion2.Visible = true;
			this.colVersion2.VisibleIndex = 21;
			this.colOrgPrice2.Caption = "OrgPrice";
			this.colOrgPrice2.FieldName = "OrgPrice";
			this.colOrgPrice2.Name = "colOrgPrice2";
			this.colOrgPrice2.Visible = true;
			this.colOrgPrice2.VisibleIndex = 22;
			this.colIsNoPrice2.Caption = "IsNoPrice";
			this.colIsNoPrice2.FieldName = "IsNoPrice";
			this.colIsNoPrice2.Name = "colIsNoPrice2";
			this.colIsNoPrice2.Visible = true;
			this.colIsNoPrice2.VisibleIndex = 23;
			this.colGoodsNoOfGoods2.Caption = "GoodsNoOfGoods";
			this.colGoodsNoOfGoods2.FieldName = "GoodsNoOfGoods";
			this.colGoodsNoOfGoods2.Name = "colGoodsNoOfGoods2";
			this.colGoodsNoOfGoods2.Visible = true;
			this.colGoodsNoOfGoods2.VisibleIndex = 24;
			this.colGoodsNameOfGoods2.Caption = "GoodsNameOfGoods";
			this.colGoodsNameOfGoods2.FieldName = "GoodsNameOfGoods";
			this.colGoodsNameOfGoods2.Name = "colGoodsNameOfGoods2";
			this.colGoodsNameOfGoods2.Visible = true;
			this.colGoodsNameOfGoods2.VisibleIndex = 25;
			this.colUnitOfGoods1.Caption = "UnitOfGoods";
			this.colUnitOfGoods1.FieldName = "UnitOfGoods";
			this.colUnitOfGoods1.Name = "colUnitOfGoods1";
			this.colUnitOfGoods1.Visible = true;
			this.colUnitOfGoods1.VisibleIndex = 26;
			this.colSpecOfGoods1.Caption = "SpecOfGoods";
			this.colSpecOfGoods1.FieldName = "SpecOfGoods";
			this.colSpecOfGoods1.Name = "colSpecOfGoods1";
			this.colSpecOfGoods1.Visible = true;
			this.colSpecOfGoods1.VisibleIndex = 27;
			this.colBillStateFlagOfM1.Caption = "BillStateFlagOfM";
			this.colBillStateFlagOfM1.FieldName = "BillStateFlagOfM";
			this.colBillStateFlagOfM1.Name = "colBillStateFlagOfM1";
			this.colBillStateFlagOfM1.Visible = true;
			this.colBillStateFlagOfM1.VisibleIndex = 28;
			this.colUnrecQty1.Caption = "UnrecQty";
			this.colUnrecQty1.FieldName = "UnrecQty";
			this.colUnrecQty1.Name = "colUnrecQty1";
			this.colUnrecQty1.OptionsColumn.ReadOnly = true;
			this.colUnrecQty1.Visible = true;
			this.colUnrecQty1.VisibleIndex = 29;
			this.colStockQty1.Caption = "StockQty";
			this.colStockQty1.FieldName = "StockQty";
			this.colStockQty1.Name = "colStockQty1";
			this.colStockQty1.Visible = true;
			this.colStockQty1.VisibleIndex = 30;
			this.colAllStockQty1.Caption = "AllStockQty";
			this.colAllStockQty1.FieldName = "AllStockQty";
			this.colAllStockQty1.Name = "colAllStockQty1";
			this.colAllStockQty1.Visible = true;
			this.colAllStockQty1.VisibleIndex = 31;
			this.colIsGetPrice1.Caption = "IsGetPrice";
			this.colIsGetPrice1.FieldName = "IsGetPrice";
			this.colIsGetPrice1.Name = "colIsGetPrice1";
			this.colIsGetPrice1.Visible = true;
			this.colIsGetPrice1.VisibleIndex = 32;
			this.gsPayment.Grid = this.gridControl1;
			this.gsPayment.IsControlCellStyle = true;
			this.gsPayment.IsEditable = true;
			this.gsPayment.IsReadOnly = true;
			this.gsPayment.IsShowFooter = true;
			this.panel1.Controls.Add(this.btnOk);
			this.panel1.Controls.Add(this.txtPayAmount);
			this.panel1.Controls.Add(this.labelEx2);
			this.panel1.Controls.Add(this.labelEx1);
			this.panel1.Controls.Add(this.btnCancel);
			this.panel1.Controls.Add(this.txtLeftAmount);
			this.panel1.Dock = DockStyle.Bottom;
			this.panel1.Location = new Point(0, 316);
			this.panel1.Name = "panel1";
			this.panel1.Size = new Size(742, 54);
			this.panel1.TabIndex = 0;
			this.btnOk.ButtonAction = ButtonEx.ButtonActionType.UserDefined;
			this.btnOk.Location = new Point(559, 17);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new Size(75, 23);
			this.btnOk.TabIndex = 1;
			this.btnOk.Text = "确定";
			this.btnOk.Click += new EventHandler(this.btnOk_Click);
			this.txtPayAmount.DataBindings.Add(new Binding("EditValue", this.bsSelectPayment, "PaymentAmount", true, DataSourceUpdateMode.OnPropertyChanged));
			this.txtPayAmount.EditValue = 0m;
			this.txtPayAmount.EnterMoveNextControl = true;
			this.txtPayAmount.Location = new Point(307, 17);
			this.txtPayAmount.Name = "txtPayAmount";
			this.txtPayAmount.Properties.Appearance.BackColor = Color.White;
			this.txtPayAmount.Properties.Appearance.Options.UseBackColor = true;
			this.txtPayAmount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
			{
				new DevExpress.XtraEditors.Controls.EditorButton()
			});
			this.txtPayAmount.Properties.DisplayFormat.FormatString = "{0:c}";
			this.txtPayAmount.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txtPayAmount.Properties.MaxValue = 10000000m;
			this.txtPayAmount.Properties.MinValue = -10000000m;
			this.txtPayAmount.ReadOnly = false;
			this.txtPayAmount.Size = new Size(100, 21);
			this.txtPayAmount.TabIndex = 0;
			base.AutoScaleDimensions = new SizeF(6f, 12f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.ClientSize = new Size(742, 448);
			base.Name = "SelectPaymentForm";
			this.Text = "选择预付款";
			((ISupportInitialize)this.bindingSource).EndInit();
			((ISupportInitialize)this.pnlBase).EndInit();
			this.pnlBase.ResumeLayout(false);
			((ISupportInitialize)this.lblTitle).EndInit();
			((ISupportInitialize)this.gridControl1).EndInit();
			((ISupportInitialize)this.gridView1).EndInit();
			((ISupportInitialize)this.bsSelectPayment).EndInit();
			((ISupportInitialize)this.txtLeftAmount.Properties).EndInit();
			((ISupportInitialize)this.panel1).EndInit();
			this.panel1.ResumeLayout(false);
			((ISupportInitialize)this.txtPayAmount.Properties).EndInit();
			base.ResumeLayout(false);
		}

		/// <summary>
		/// Container for the non-visual components, disposed in Dispose.
		/// </summary>
		private IContainer components = null;

		private GridControl gridControl1;

		private GridView gridView1;

		private GridColumn colIsModified1;

		private GridColumn colDetailId;

		private GridColumn colBillId1;

		private GridColumn colSeqId;

		private GridColumn colGoodsId;

		private GridColumn colBatchNo;

		private GridColumn colQty2;

		private GridColumn colPrice1;

		private GridColumn colAmount2;

		private GridColumn colRecQty2;

		private GridColumn colRecAmount2;

		private GridColumn colTaxRate1;

		private GridColumn colTaxAmount1;

		private GridColumn colRemark2;

		private GridColumn colSizeValue1;

		private GridColumn colColor1;

		private GridColumn colReturnQty2;

		private GridColumn colRefDetailId;

		private GridColumn colCutRate1;

		private GridColumn colCutAmount1;

		private GridColumn colReturnAmount2;

		private GridColumn colVersion1;

		private GridColumn colOrgPrice1;

		private GridColumn colIsNoPrice1;

		private GridColumn colGoodsNoOfGoods1;

		private GridColumn colGoodsNameOfGoods1;

		private GridColumn colUnitOfGoods;

		private GridColumn colSpecOfGoods;

		private GridColumn colBillStateFlagOfM;

		private GridColumn colUnrecQty;

		private GridColumn colStockQty;

		private GridColumn colAllStockQty;

		private GridColumn colIsGetPrice;

		private GridColumn colIsModified2;

		private GridColumn colDetailId1;

		private GridColumn colBillId2;

		private GridColumn colSeqId1;

		private GridColumn colGoodsId1;

		private GridColumn colBatchNo1;

		private GridColumn colQty3;

		private GridColumn colPrice2;

		private GridColumn colAmount3;

		private GridColumn colRecQty3;

		private GridColumn colRecAmount3;

		private GridColumn colTaxRate2;

		private GridColumn colTaxAmount2;

		private GridColumn colRemark3;

		private GridColumn colSizeValue2;

		private GridColumn colColor2;

		private GridColumn colReturnQty3;

		private GridColumn colRefDetailId1;

		private GridColumn colCutRate2;

		private GridColumn colCutAmount2;

		private GridColumn colReturnAmount3;

		private GridColumn colVersion2;

		private GridColumn colOrgPrice2;

		private GridColumn colIsNoPrice2;

		private GridColumn colGoodsNoOfGoods2;

		private GridColumn colGoodsNameOfGoods2;

		private GridColumn colUnitOfGoods1;

		private GridColumn colSpecOfGoods1;

		private GridColumn colBillStateFlagOfM1;

		private GridColumn colUnrecQty1;

		private GridColumn colStockQty1;

		private GridColumn colAllStockQty1;

		private GridColumn colIsGetPrice1;

		private GridStyleController gsPayment;

		private LabelEx labelEx1;

		private LabelEx labelEx2;

		private TextEditEx txtLeftAmount;

		private GridColumn colPaymentNo;

		private GridColumn colPaymentAmount;

		private GridColumn colMatchedAmount;

		private GridColumn colBillDateText;

		private GridColumn colSupplierNameOfS;

		private GridColumn colPaymentTypeNameOfT;

		private GridColumn colUnUseAmount;

		private ButtonEx btnCancel;

		private PanelControl panel1;

		/// <summary>
		/// Holds the one SelectPayment built in Init; both amount editors bind to it, and Get and
		/// btnOk_Click read it through Current.
		/// </summary>
		private BindingSource bsSelectPayment;

		/// <summary>
		/// Spin editor bound to PaymentAmount; its value is what Get returns as UseAmount.
		/// </summary>
		private SpinEditEx txtPayAmount;

		private ButtonEx btnOk;

		/// <summary>
		/// The out parameters let one generic helper read the id and amount from either detail row
		/// type.
		/// </summary>
		private delegate void Detail2MapHandler<T>(T obj, out string paymentId, out double amt);

		/// <summary>
		/// Reads only the id, for building the distinct query list.
		/// </summary>
		private delegate void PaymentIdHandler<T>(T obj, out string id);
	}
}
