/*
 * Shows a modal picker of wholesale quotations limited to a caller-supplied order date, with the
 * chosen quotation's lines in a lower grid. Show sets orderDate before ShowDialog, and Load then
 * fills the upper grid through bindingSource. Query refills the same grid with a bill-number
 * filter. Each focus change in the upper grid fetches that quotation's lines into vo and into
 * detailSource. Confirming or double-clicking closes with OK when a row is current, and Show then
 * pairs the current row with the lines last stored in vo.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using GARTEDOR.BaseUI;
using GARTEDOR.CommonData;
using GARTEDOR.MOD;
using GARTEDOR.RPC;
using GARTEDOR.UtilityControls;
using GARTEDOR.UtilityTools;

namespace GARTEDOR.SelectData
{
    /// <summary>
    /// 选择报价单界面
    /// </summary>
    public class SelectSaleQuoteForm : SingleBaseForm
    {
        /// <summary>
        /// Set only by Show and passed unchanged as StrOrderDate to both list queries. It stays
        /// null if the form is created and shown without Show.
        /// </summary>
        private string orderDate;

        /// <summary>
        /// Holds only the detail lines of the focused quotation. The quotation header itself is
        /// read from bindingSource when the dialog closes.
        /// </summary>
        private SaleQuoteVO vo = new SaleQuoteVO();

        /// <summary>
        /// Only builds the controls; no server call happens until Load runs.
        /// </summary>
        public SelectSaleQuoteForm()
        {
            InitializeComponent();
        }

        #region -- Event --

        /// <summary>
        /// Runs when ShowDialog first displays the form, so it sees the orderDate that Show has
        /// already assigned. Replacing bindingSource.DataSource rebinds the upper grid to the new
        /// list.
        /// </summary>
        private void SelectSaleQuoteForm_Load(object sender, EventArgs e)
        {
            Response<SaleQuoteList> response = Rpc.Call<SaleQuoteList>(new SaleQuoteQueryRequest
            {
                QueryAction = SaleQuoteQueryRequest.AcionMode.SaleQuoteQuery,
                StrOrderDate = orderDate
            });
            // On failure the grid keeps its previous source and no error is shown, unlike
            // QueryDetail.
            if (response.IsDone)
            {
                bindingSource.DataSource = response.Value;
            }
        }


        [MethodProperty(MethodName = "查询", Sequence = 1)]
        private void Query()
        {
            // Unlike Load, this query also sends the bill number text exactly as typed. Both
            // queries keep the order-date limit, so filtering never widens past the caller's date.
            Response<SaleQuoteList> response = Rpc.Call<SaleQuoteList>(new SaleQuoteQueryRequest
            {
                QueryAction = SaleQuoteQueryRequest.AcionMode.SaleQuoteQuery,
                BillNo = txtBillNo.Text,
                StrOrderDate = orderDate
            });
            // A failed call leaves the current list in place and shows nothing. An empty
            // bill-number box is still sent as an empty string.
            if (response.IsDone)
            {
                // Replacing the list does not touch detailSource directly; the lower grid changes
                // only when the focus handler runs with a current row.
                bindingSource.DataSource = response.Value;
            }
        }


        [MethodProperty(MethodName = "确认", Image = "Audit", Sequence = 2)]
        private void Notarize()
        {
            // The dialog closes with OK only when a row is current. Show relies on this so that
            // its cast of Current has a row to read.
            if (bindingSource.Current != null)
            {
                // Assigning DialogResult on a modal form ends ShowDialog with this value. With no
                // current row nothing happens and the dialog stays open.
                DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// Opens the picker modally. It returns true with the chosen quotation and its lines, or
        /// false when the dialog is cancelled. The form is disposed before returning.
        /// </summary>
        public static bool Show(IWin32Window owner, string orderDate, out SaleQuoteVO vo)
        {
            using (SelectSaleQuoteForm f = new SelectSaleQuoteForm())
            {
                // The out parameter is assigned a fresh object before the dialog opens, so it is
                // never unassigned. On cancel the caller still gets that empty object alongside
                // false.
                vo = new SaleQuoteVO();
                // Load reads orderDate, so it must be set before ShowDialog. Assigning it after
                // ShowDialog would send an unset date to the initial query.
                f.orderDate = orderDate;
                if (f.ShowDialog() == DialogResult.OK)
                {
                    // The as cast yields null rather than throwing when the current item is not a
                    // SaleQuote.
                    vo.SaleQuote = f.bindingSource.Current as SaleQuote;
                    // The detail list is whatever the last FocusedRowChanged loaded into f.vo, so
                    // it belongs to the row that was focused when the dialog closed. It is null if
                    // that lookup failed, and it can be null or stale if no focus change ran for
                    // the current row.
                    vo.SaleQuoteDetailList = f.vo.SaleQuoteDetailList;
                    // Returning inside the using block still disposes the form, but only after vo
                    // has copied the header and the detail list reference.
                    return true;
                }
                else
                {
                    // This clears only the form's own field before disposal; the caller's vo is a
                    // separate object and is left as the empty one created above.
                    f.vo = null;
                    return false;
                }
            }
        }

        /// <summary>
        /// This handler is the only place that loads detail lines. Both the lower grid and the
        /// lines returned from Show depend on it firing for the chosen row.
        /// </summary>
        private void gridView1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // Reads the current item of bindingSource rather than the event's row handles, so it
            // reflects whatever row the binding considers current.
            SaleQuote entity = bindingSource.Current as SaleQuote;
            // With no current row, for example an empty list, the previous detail list and grid
            // contents are kept.
            if (entity == null) return;

            // This makes one server call per focus change. A failed call stores null here and
            // clears the detail grid.
            vo.SaleQuoteDetailList = QueryDetail(entity.BillId);
            detailSource.DataSource = vo.SaleQuoteDetailList;
        }

        /// <summary>
        /// Returns null after showing the error when the call does not complete, so callers must
        /// accept a null list.
        /// </summary>
        private SaleQuoteDetailList QueryDetail(string BillId)
        {
            // Uses the same request type as the list queries, but with the detail action and only
            // BillId filled in.
            Response<SaleQuoteDetailList> response = Rpc.Call<SaleQuoteDetailList>(new SaleQuoteQueryRequest
            {
                QueryAction = SaleQuoteQueryRequest.AcionMode.SaleQuoteDetailQuery,
                BillId = BillId
            });
            if (response.IsDone)
            {
                return response.Value;
            }
            else
            {
                // The error is shown here, so callers do not show it again; they only see the null
                // return.
                CommonTools.ShowError(response.Exception);
                return null;
            }
        }

        #endregion

        /// <summary>
        /// Checks only that a row is current, not where the click landed. A double-click anywhere
        /// in the view with a row focused therefore also confirms.
        /// </summary>
        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            // Double-click uses the same guard as the confirm action, so the two ways of closing
            // behave alike.
            if (bindingSource.Current != null)
            {
                DialogResult = DialogResult.OK;
            }
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// The container owns detailSource, gsOrder and gsOrderDetail, because they were created
        /// with it, so disposing it releases them too.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            // The designer container is disposed first, then the base form releases its own
            // resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out a horizontal split with the quotation grid on bindingSource above and the
        /// detail grid on detailSource below, under a top panel holding the bill-number box. It
        /// also wires Load, FocusedRowChanged and DoubleClick, which are the only routes into the
        /// logic above.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SelectSaleQuoteForm));
            splitContainer1 = new SplitContainer();
            groupControl2 = new GroupControl();
            gridControl1 = new GridControl();
            gridView1 = new GridView();
            colBillNo = new GridColumn();
            colCustomerNoOfCustomer = new GridColumn();
            colCustomerNameOfCustomer = new GridColumn();
            colBillDateText = new GridColumn();
            colRemark1 = new GridColumn();
            colExpiresDateText = new GridColumn();
            colEfficiency = new GridColumn();
            groupControl1 = new GroupControl();
            gridControl2 = new GridControl();
            detailSource = new BindingSource(components);
            gridView2 = new GridView();
            colQty = new GridColumn();
            colPrice = new GridColumn();
            colAmount = new GridColumn();
            colRemark = new GridColumn();
            colGoodsNoOfGoods = new GridColumn();
            colGoodsNameOfGoods = new GridColumn();
            panelControl1 = new PanelControl();
            txtBillNo = new TextEditEx();
            labelEx1 = new LabelEx();
            colIsModified1 = new GridColumn();
            colDetailId = new GridColumn();
            colBillId1 = new GridColumn();
            colSeqId = new GridColumn();
            colGoodsId = new GridColumn();
            colBatchNo = new GridColumn();
            colQty2 = new GridColumn();
            colPrice1 = new GridColumn();
            colAmount2 = new GridColumn();
            colRecQty2 = new GridColumn();
            colRecAmount2 = new GridColumn();
            colTaxRate1 = new GridColumn();
            colTaxAmount1 = new GridColumn();
            colRemark2 = new GridColumn();
            colSizeValue1 = new GridColumn();
            colColor1 = new GridColumn();
            colReturnQty2 = new GridColumn();
            colRefDetailId = new GridColumn();
            colCutRate1 = new GridColumn();
            colCutAmount1 = new GridColumn();
            colReturnAmount2 = new GridColumn();
            colVersion1 = new GridColumn();
            colOrgPrice1 = new GridColumn();
            colIsNoPrice1 = new GridColumn();
            colGoodsNoOfGoods1 = new GridColumn();
            colGoodsNameOfGoods1 = new GridColumn();
            colUnitOfGoods = new GridColumn();
            colSpecOfGoods = new GridColumn();
            colBillStateFlagOfM = new GridColumn();
            colUnrecQty = new GridColumn();
            colStockQty = new GridColumn();
            colAllStockQty = new GridColumn();
            colIsGetPrice = new GridColumn();
            colIsModified2 = new GridColumn();
            colDetailId1 = new GridColumn();
            colBillId2 = new GridColumn();
            colSeqId1 = new GridColumn();
            colGoodsId1 = new GridColumn();
            colBatchNo1 = new GridColumn();
            colQty3 = new GridColumn();
            colPrice2 = new GridColumn();
            colAmount3 = new GridColumn();
            colRecQty3 = new GridColumn();
            colRecAmount3 = new GridColumn();
            colTaxRate2 = new GridColumn();
            colTaxAmount2 = new GridColumn();
            colRemark3 = new GridColumn();
            colSizeValue2 = new GridColumn();
            colColor2 = new GridColumn();
            colReturnQty3 = new GridColumn();
            colRefDetailId1 = new GridColumn();
            colCutRate2 = new GridColumn();
            colCutAmount2 = new GridColumn();
            colReturnAmount3 = new GridColumn();
            colVersion2 = new GridColumn();
            colOrgPrice2 = new GridColumn();
            colIsNoPrice2 = new GridColumn();
            colGoodsNoOfGoods2 = new GridColumn();
            colGoodsNameOfGoods2 = new GridColumn();
            colUnitOfGoods1 = new GridColumn();
            colSpecOfGoods1 = new GridColumn();
            colBillStateFlagOfM1 = new GridColumn();
            colUnrecQty1 = new GridColumn();
            colStockQty1 = new GridColumn();
            colAllStockQty1 = new GridColumn();
            colIsGetPrice1 = new GridColumn();
            gsOrder = new GridStyleController(components);
            gsOrderDetail = new GridStyleController(components);
            ((System.ComponentModel.ISupportInitialize)(bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pnlBase)).BeginInit();
            pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(lblTitle)).BeginInit();
            splitContainer1.Panel1.SuspendLayout();
            splitContainer1.Panel2.SuspendLayout();
            splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(groupControl2)).BeginInit();
            groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(groupControl1)).BeginInit();
            groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(gridControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(detailSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(panelControl1)).BeginInit();
            panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(txtBillNo.Properties)).BeginInit();
            SuspendLayout();
            // 
            // bindingSource
            // 
            bindingSource.AllowNew = true;
            bindingSource.DataSource = typeof(SaleQuoteList);
            // 
            // pnlBase
            // 
            pnlBase.Controls.Add(splitContainer1);
            pnlBase.Controls.Add(panelControl1);
            pnlBase.Location = new Point(0, 78);
            pnlBase.Size = new Size(792, 488);
            // 
            // lblTitle
            // 
            lblTitle.Caption = "批发报价单选择";
            lblTitle.Location = new Point(0, 34);
            lblTitle.Size = new Size(792, 44);
            // 
            // ImageList16
            // 
            ImageList16.ImageStream = ((ImageListStreamer)(resources.GetObject("ImageList16.ImageStream")));
            ImageList16.Images.SetKeyName(0, "(07,42).png");
            ImageList16.Images.SetKeyName(1, "(08,33).png");
            ImageList16.Images.SetKeyName(2, "(10,35).png");
            ImageList16.Images.SetKeyName(3, "(11,18).png");
            ImageList16.Images.SetKeyName(4, "(13,03).png");
            ImageList16.Images.SetKeyName(5, "(14,37).png");
            ImageList16.Images.SetKeyName(6, "(14,45).png");
            ImageList16.Images.SetKeyName(7, "(16,43).png");
            ImageList16.Images.SetKeyName(8, "(21,47).png");
            ImageList16.Images.SetKeyName(9, "(25,28).png");
            ImageList16.Images.SetKeyName(10, "(32,02).png");
            ImageList16.Images.SetKeyName(11, "(32,13).png");
            ImageList16.Images.SetKeyName(12, "(38,05).png");
            ImageList16.Images.SetKeyName(13, "(42,46).png");
            ImageList16.Images.SetKeyName(14, "(47,06).png");
            ImageList16.Images.SetKeyName(15, "mail.png");
            ImageList16.Images.SetKeyName(16, "Name.png");
            // 
            // splitContainer1
            // 
            splitContainer1.Dock = DockStyle.Fill;
            splitContainer1.Location = new Point(0, 37);
            splitContainer1.Name = "splitContainer1";
            splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            splitContainer1.Panel1.Controls.Add(groupControl2);
            splitContainer1.Panel2.Controls.Add(groupControl1);
            splitContainer1.Size = new Size(792, 451);
            splitContainer1.SplitterDistance = 224;
            splitContainer1.TabIndex = 0;
            // 
            // groupControl2
            // 
            groupControl2.Controls.Add(gridControl1);
            groupControl2.Dock = DockStyle.Fill;
            groupControl2.Location = new Point(0, 0);
            groupControl2.Name = "groupControl2";
            groupControl2.Size = new Size(792, 224);
            groupControl2.TabIndex = 1;
            groupControl2.Text = "批发报价单";
            // 
            // gridControl1
            // 
            gridControl1.DataSource = bindingSource;
            gridControl1.Dock = DockStyle.Fill;
            gridControl1.EmbeddedNavigator.Name = "";
            gridControl1.EmbeddedNavigator.TextStringFormat = "第{0}行，共{1}行";
            gridControl1.Location = new Point(2, 21);
            gridControl1.MainView = gridView1;
            gridControl1.Name = "gridControl1";
            gridControl1.Size = new Size(788, 201);
            gridControl1.TabIndex = 0;
            gridControl1.ViewCollection.AddRange(new BaseView[] {
            gridView1});
            // 
            // gridView1
            // 
            gridView1.Appearance.ColumnFilterButton.BackColor = Color.FromArgb(236, 232, 201);
            gridView1.Appearance.ColumnFilterButton.BorderColor = Color.FromArgb(236, 232, 201);
            gridView1.Appearance.ColumnFilterButton.ForeColor = Color.Black;
            gridView1.Appearance.ColumnFilterButton.Options.UseBackColor = true;
            gridView1.Appearance.ColumnFilterButton.Options.UseBorderColor = true;
            gridView1.Appearance.ColumnFilterButton.Options.UseForeColor = true;
            gridView1.Appearance.ColumnFilterButtonActive.BackColor = Color.FromArgb(221, 231, 234);
            gridView1.Appearance.ColumnFilterButtonActive.BorderColor = Color.FromArgb(221, 231, 234);
            gridView1.Appearance.ColumnFilterButtonActive.ForeColor = Color.Black;
            gridView1.Appearance.ColumnFilterButtonActive.Options.UseBackColor = true;
            gridView1.Appearance.ColumnFilterButtonActive.Options.UseBorderColor = true;
            gridView1.Appearance.ColumnFilterButtonActive.Options.UseForeColor = true;
            gridView1.Appearance.Empty.BackColor = Color.FromArgb(236, 232, 201);
            gridView1.Appearance.Empty.BackColor2 = Color.White;
            gridView1.Appearance.Empty.Options.UseBackColor = true;
            gridView1.Appearance.EvenRow.BackColor = Color.FromArgb(221, 231, 234);
            gridView1.Appearance.EvenRow.BorderColor = Color.FromArgb(221, 231, 234);
            gridView1.Appearance.EvenRow.ForeColor = Color.Black;
            gridView1.Appearance.EvenRow.Options.UseBackColor = true;
            gridView1.Appearance.EvenRow.Options.UseBorderColor = true;
            gridView1.Appearance.EvenRow.Options.UseForeColor = true;
            gridView1.Appearance.FilterCloseButton.BackColor = Color.FromArgb(216, 209, 179);
            gridView1.Appearance.FilterCloseButton.BorderColor = Color.FromArgb(216, 209, 179);
            gridView1.Appearance.FilterCloseButton.ForeColor = Color.Black;
            gridView1.Appearance.FilterCloseButton.Options.UseBackColor = true;
            gridView1.Appearance.FilterCloseButton.Options.UseBorderColor = true;
            gridView1.Appearance.FilterCloseButton.Options.UseForeColor = true;
            gridView1.Appearance.FilterPanel.BackColor = Color.FromArgb(236, 232, 201);
            gridView1.Appearance.FilterPanel.BackColor2 = Color.White;
            gridView1.Appearance.FilterPanel.ForeColor = Color.Black;
            gridView1.Appearance.FilterPanel.Options.UseBackColor = true;
            gridView1.Appearance.FilterPanel.Options.UseForeColor = true;
            gridView1.Appearance.FixedLine.BackColor = Color.FromArgb(122, 114, 113);
            gridView1.Appearance.FixedLine.Options.UseBackColor = true;
            gridView1.Appearance.FocusedCell.BackColor = Color.White;
            gridView1.Appearance.FocusedCell.ForeColor = Color.Black;
            gridView1.Appearance.FocusedCell.Options.UseBackColor = true;
            gridView1.Appearance.FocusedCell.Options.UseForeColor = true;
            gridView1.Appearance.FocusedRow.BackColor = Color.FromArgb(200, 192, 157);
            gridView1.Appearance.FocusedRow.BorderColor = Color.FromArgb(226, 219, 188);
            gridView1.Appearance.FocusedRow.ForeColor = Color.Black;
            gridView1.Appearance.FocusedRow.Options.UseBackColor = true;
            gridView1.Appearance.FocusedRow.Options.UseBorderColor = true;
            gridView1.Appearance.FocusedRow.Options.UseForeColor = true;
            gridView1.Appearance.FooterPanel.BackColor = Color.FromArgb(216, 209, 170);
            gridView1.Appearance.FooterPanel.BorderColor = Color.FromArgb(216, 209, 170);
            gridView1.Appearance.FooterPanel.ForeColor = Color.Black;
            gridView1.Appearance.FooterPanel.Options.UseBackColor = true;
            gridView1.Appearance.FooterPanel.Options.UseBorderColor = true;
            gridView1.Appearance.FooterPanel.Options.UseForeColor = true;
            gridView1.Appearance.GroupButton.BackColor = Color.FromArgb(216, 209, 179);
            gridView1.Appearance.GroupButton.BorderColor = Color.FromArgb(216, 209, 179);
            gridView1.Appearance.GroupButton.Options.UseBackColor = true;
            gridView1.Appearance.GroupButton.Options.UseBorderColor = true;
            gridView1.Appearance.GroupFooter.BackColor = Color.FromArgb(236, 232, 201);
            gridView1.Appearance.GroupFooter.BorderColor = Color.FromArgb(236, 232, 201);
            gridView1.Appearance.GroupFooter.ForeColor = Color.Black;
            gridView1.Appearance.GroupFooter.Options.UseBackColor = true;
            gridView1.Appearance.GroupFooter.Options.UseBorderColor = true;
            gridView1.Appearance.GroupFooter.Options.UseForeColor = true;
            gridView1.Appearance.GroupPanel.BackColor = Color.FromArgb(246, 242, 213);
            gridView1.Appearance.GroupPanel.BackColor2 = Color.White;
            gridView1.Appearance.GroupPanel.ForeColor = Color.Black;
            gridView1.Appearance.GroupPanel.Options.UseBackColor = true;
            gridView1.Appearance.GroupPanel.Options.UseForeColor = true;
            gridView1.Appearance.GroupRow.BackColor = Color.FromArgb(236, 232, 201);
            gridView1.Appearance.GroupRow.BorderColor = Color.FromArgb(236, 232, 201);
            gridView1.Appearance.GroupRow.ForeColor = Color.Black;
            gridView1.Appearance.GroupRow.Options.UseBackColor = true;
            gridView1.Appearance.GroupRow.Options.UseBorderColor = true;
            gridView1.Appearance.GroupRow.Options.UseForeColor = true;
            gridView1.Appearance.HeaderPanel.BackColor = Color.FromArgb(216, 209, 170);
            gridView1.Appearance.HeaderPanel.BorderColor = Color.FromArgb(216, 209, 170);
            gridView1.Appearance.HeaderPanel.ForeColor = Color.Black;
            gridView1.Appearance.HeaderPanel.Options.UseBackColor = true;
            gridView1.Appearance.HeaderPanel.Options.UseBorderColor = true;
            gridView1.Appearance.HeaderPanel.Options.UseForeColor = true;
            gridView1.Appearance.HideSelectionRow.BackColor = Color.FromArgb(237, 230, 203);
            gridView1.Appearance.HideSelectionRow.BorderColor = Color.FromArgb(237, 230, 203);
            gridView1.Appearance.HideSelectionRow.ForeColor = Color.Black;
            gridView1.Appearance.HideSelectionRow.Options.UseBackColor = true;
            gridView1.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            gridView1.Appearance.HideSelectionRow.Options.UseForeColor = true;
            gridView1.Appearance.HorzLine.BackColor = Color.FromArgb(216, 209, 170);
            gridView1.Appearance.HorzLine.Options.UseBackColor = true;
            gridView1.Appearance.OddRow.BackColor = Color.FromArgb(242, 244, 236);
            gridView1.Appearance.OddRow.BorderColor = Color.FromArgb(242, 244, 236);
            gridView1.Appearance.OddRow.ForeColor = Color.Black;
            gridView1.Appearance.OddRow.Options.UseBackColor = true;
            gridView1.Appearance.OddRow.Options.UseBorderColor = true;
            gridView1.Appearance.OddRow.Options.UseForeColor = true;
            gridView1.Appearance.Preview.BackColor = Color.FromArgb(251, 252, 247);
            gridView1.Appearance.Preview.Font = new Font("Tahoma", 7.5F);
            gridView1.Appearance.Preview.ForeColor = Color.FromArgb(148, 148, 148);
            gridView1.Appearance.Preview.Options.UseBackColor = true;
            gridView1.Appearance.Preview.Options.UseFont = true;
            gridView1.Appearance.Preview.Options.UseForeColor = true;
            gridView1.Appearance.Row.BackColor = Color.FromArgb(242, 244, 236);
            gridView1.Appearance.Row.ForeColor = Color.Black;
            gridView1.Appearance.Row.Options.UseBackColor = true;
            gridView1.Appearance.Row.Options.UseForeColor = true;
            gridView1.Appearance.RowSeparator.BackColor = Color.FromArgb(236, 232, 201);
            gridView1.Appearance.RowSeparator.BackColor2 = Color.White;
            gridView1.Appearance.RowSeparator.Options.UseBackColor = true;
            gridView1.Appearance.SelectedRow.BackColor = Color.FromArgb(221, 215, 188);
            gridView1.Appearance.SelectedRow.BorderColor = Color.FromArgb(237, 230, 203);
            gridView1.Appearance.SelectedRow.ForeColor = Color.Black;
            gridView1.Appearance.SelectedRow.Options.UseBackColor = true;
            gridView1.Appearance.SelectedRow.Options.UseBorderColor = true;
            gridView1.Appearance.SelectedRow.Options.UseForeColor = true;
            gridView1.Appearance.TopNewRow.BackColor = Color.White;
            gridView1.Appearance.TopNewRow.Options.UseBackColor = true;
            gridView1.Appearance.VertLine.BackColor = Color.FromArgb(216, 209, 170);
            gridView1.Appearance.VertLine.Options.UseBackColor = true;
            gridView1.Columns.AddRange(new GridColumn[] {
            colBillNo,
            colCustomerNoOfCustomer,
            colCustomerNameOfCustomer,
            colBillDateText,
            colRemark1,
            colExpiresDateText,
            colEfficiency});
            gridView1.GridControl = gridControl1;
            gridView1.IndicatorWidth = 42;
            gridView1.Name = "gridView1";
            gridView1.NewItemRowText = "在这里增加新行，【向下键】确认录入内容";
            gridView1.OptionsBehavior.Editable = false;
            gridView1.OptionsNavigation.AutoFocusNewRow = true;
            gridView1.OptionsNavigation.EnterMoveNextColumn = true;
            gridView1.OptionsView.ColumnAutoWidth = false;
            gridView1.OptionsView.EnableAppearanceEvenRow = true;
            gridView1.OptionsView.EnableAppearanceOddRow = true;
            gridView1.OptionsView.ShowGroupPanel = false;
            gridView1.SortInfo.AddRange(new GridColumnSortInfo[] {
            new GridColumnSortInfo(colBillNo, DevExpress.Data.ColumnSortOrder.Ascending)});
            gridView1.FocusedRowChanged += new FocusedRowChangedEventHandler(gridView1_FocusedRowChanged);
            gridView1.DoubleClick += new EventHandler(gridView1_DoubleClick);
            // 
            // colBillNo
            // 
            colBillNo.Caption = "报价单编号";
            colBillNo.FieldName = "BillNo";
            colBillNo.Name = "colBillNo";
            colBillNo.OptionsColumn.AllowEdit = false;
            colBillNo.OptionsColumn.ReadOnly = true;
            colBillNo.Visible = true;
            colBillNo.VisibleIndex = 0;
            colBillNo.Width = 99;
            // 
            // colCustomerNoOfCustomer
            // 
            colCustomerNoOfCustomer.Caption = "客户编号";
            colCustomerNoOfCustomer.FieldName = "CustomerNoOfC";
            colCustomerNoOfCustomer.Name = "colCustomerNoOfCustomer";
            colCustomerNoOfCustomer.OptionsColumn.AllowEdit = false;
            colCustomerNoOfCustomer.OptionsColumn.ReadOnly = true;
            colCustomerNoOfCustomer.Visible = true;
            colCustomerNoOfCustomer.VisibleIndex = 1;
            colCustomerNoOfCustomer.Width = 95;
            // 
            // colCustomerNameOfCustomer
            // 
            colCustomerNameOfCustomer.Caption = "客户名称";
            colCustomerNameOfCustomer.FieldName = "CustomerNameOfC";
            colCustomerNameOfCustomer.Name = "colCustomerNameOfCustomer";
            colCustomerNameOfCustomer.OptionsColumn.AllowEdit = false;
            colCustomerNameOfCustomer.OptionsColumn.ReadOnly = true;
            colCustomerNameOfCustomer.Visible = true;
            colCustomerNameOfCustomer.VisibleIndex = 2;
            colCustomerNameOfCustomer.Width = 105;
            // 
            // colBillDateText
            // 
            colBillDateText.Caption = "询价单日期";
            colBillDateText.FieldName = "BillDateText";
            colBillDateText.Name = "colBillDateText";
            colBillDateText.OptionsColumn.AllowEdit = false;
            colBillDateText.OptionsColumn.ReadOnly = true;
            colBillDateText.Visible = true;
            colBillDateText.VisibleIndex = 3;
            colBillDateText.Width = 85;
            // 
            // colRemark1
            // 
            colRemark1.Caption = "备注";
            colRemark1.FieldName = "Remark";
            colRemark1.Name = "colRemark1";
            colRemark1.OptionsColumn.AllowEdit = false;
            colRemark1.OptionsColumn.ReadOnly = true;
            colRemark1.Visible = true;
            colRemark1.VisibleIndex = 6;
            colRemark1.Width = 192;
            // 
            // colExpiresDateText
            // 
            colExpiresDateText.Caption = "到期日期";
            colExpiresDateText.FieldName = "ExpiresDateText";
            colExpiresDateText.Name = "colExpiresDateText";
            colExpiresDateText.OptionsColumn.AllowEdit = false;
            colExpiresDateText.OptionsColumn.ReadOnly = true;
            colExpiresDateText.Visible = true;
            colExpiresDateText.VisibleIndex = 5;
            colExpiresDateText.Width = 85;
            // 
            // colEfficiency
            // 
            colEfficiency.Caption = "有效天数";
            colEfficiency.FieldName = "Efficiency";
            colEfficiency.Name = "colEfficiency";
            colEfficiency.OptionsColumn.AllowEdit = false;
            colEfficiency.OptionsColumn.ReadOnly = true;
            colEfficiency.Visible = true;
            colEfficiency.VisibleIndex = 4;
            colEfficiency.Width = 88;
            // 
            // groupControl1
            // 
            groupControl1.Controls.Add(gridControl2);
            groupControl1.Dock = DockStyle.Fill;
            groupControl1.Location = new Point(0, 0);
            groupControl1.Name = "groupControl1";
            groupControl1.Size = new Size(792, 223);
            groupControl1.TabIndex = 1;
            groupControl1.Text = "批发报价单明细";
            // 
            // gridControl2
            // 
            gridControl2.DataSource = detailSource;
            gridControl2.Dock = DockStyle.Fill;
            gridControl2.EmbeddedNavigator.Name = "";
            gridControl2.EmbeddedNavigator.TextStringFormat = "第{0}行，共{1}行";
            gridControl2.Location = new Point(2, 21);
            gridControl2.MainView = gridView2;
            gridControl2.Name = "gridControl2";
            gridControl2.Size = new Size(788, 200);
            gridControl2.TabIndex = 0;
            gridControl2.Tag = "采购订单明细";
            gridControl2.ViewCollection.AddRange(new BaseView[] {
            gridView2});
            // 
            // detailSource
            // 
            detailSource.DataSource = typeof(SaleQuoteDetailList);
            // 
            // gridView2
            // 
            gridView2.Appearance.ColumnFilterButton.BackColor = Color.FromArgb(236, 232, 201);
            gridView2.Appearance.ColumnFilterButton.BorderColor = Color.FromArgb(236, 232, 201);
            gridView2.Appearance.ColumnFilterButton.ForeColor = Color.Black;
            gridView2.Appearance.ColumnFilterButton.Options.UseBackColor = true;
            gridView2.Appearance.ColumnFilterButton.Options.UseBorderColor = true;
            gridView2.Appearance.ColumnFilterButton.Options.UseForeColor = true;
            gridView2.Appearance.ColumnFilterButtonActive.BackColor = Color.FromArgb(221, 231, 234);
            gridView2.Appearance.ColumnFilterButtonActive.BorderColor = Color.FromArgb(221, 231, 234);
            gridView2.Appearance.ColumnFilterButtonActive.ForeColor = Color.Black;
            gridView2.Appearance.ColumnFilterButtonActive.Options.UseBackColor = true;
            gridView2.Appearance.ColumnFilterButtonActive.Options.UseBorderColor = true;
            gridView2.Appearance.ColumnFilterButtonActive.Options.UseForeColor = true;
            gridView2.Appearance.Empty.BackColor = Color.FromArgb(236, 232, 201);
            gridView2.Appearance.Empty.BackColor2 = Color.White;
            gridView2.Appearance.Empty.Options.UseBackColor = true;
            gridView2.Appearance.EvenRow.BackColor = Color.FromArgb(221, 231, 234);
            gridView2.Appearance.EvenRow.BorderColor = Color.FromArgb(221, 231, 234);
            gridView2.Appearance.EvenRow.ForeColor = Color.Black;
            gridView2.Appearance.EvenRow.Options.UseBackColor = true;
            gridView2.Appearance.EvenRow.Options.UseBorderColor = true;
            gridView2.Appearance.EvenRow.Options.UseForeColor = true;
            gridView2.Appearance.FilterCloseButton.BackColor = Color.FromArgb(216, 209, 179);
            gridView2.Appearance.FilterCloseButton.BorderColor = Color.FromArgb(216, 209, 179);
            gridView2.Appearance.FilterCloseButton.ForeColor = Color.Black;
            gridView2.Appearance.FilterCloseButton.Options.UseBackColor = true;
            gridView2.Appearance.FilterCloseButton.Options.UseBorderColor = true;
            gridView2.Appearance.FilterCloseButton.Options.UseForeColor = true;
            gridView2.Appearance.FilterPanel.BackColor = Color.FromArgb(236, 232, 201);
            gridView2.Appearance.FilterPanel.BackColor2 = Color.White;
            gridView2.Appearance.FilterPanel.ForeColor = Color.Black;
            gridView2.Appearance.FilterPanel.Options.UseBackColor = true;
            gridView2.Appearance.FilterPanel.Options.UseForeColor = true;
            gridView2.Appearance.FixedLine.BackColor = Color.FromArgb(122, 114, 113);
            gridView2.Appearance.FixedLine.Options.UseBackColor = true;
            gridView2.Appearance.FocusedCell.BackColor = Color.White;
            gridView2.Appearance.FocusedCell.ForeColor = Color.Black;
            gridView2.Appearance.FocusedCell.Options.UseBackColor = true;
            gridView2.Appearance.FocusedCell.Options.UseForeColor = true;
            gridView2.Appearance.FocusedRow.BackColor = Color.FromArgb(200, 192, 157);
            gridView2.Appearance.FocusedRow.BorderColor = Color.FromArgb(226, 219, 188);
            gridView2.Appearance.FocusedRow.ForeColor = Color.Black;
            gridView2.Appearance.FocusedRow.Options.UseBackColor = true;
            gridView2.Appearance.FocusedRow.Options.UseBorderColor = true;
            gridView2.Appearance.FocusedRow.Options.UseForeColor = true;
            gridView2.Appearance.FooterPanel.BackColor = Color.FromArgb(216, 209, 170);
            gridView2.Appearance.FooterPanel.BorderColor = Color.FromArgb(216, 209, 170);
            gridView2.Appearance.FooterPanel.ForeColor = Color.Black;
            gridView2.Appearance.FooterPanel.Options.UseBackColor = true;
            gridView2.Appearance.FooterPanel.Options.UseBorderColor = true;
            gridView2.Appearance.FooterPanel.Options.UseForeColor = true;
            gridView2.Appearance.GroupButton.BackColor = Color.FromArgb(216, 209, 179);
            gridView2.Appearance.GroupButton.BorderColor = Color.FromArgb(216, 209, 179);
            gridView2.Appearance.GroupButton.Options.UseBackColor = true;
            gridView2.Appearance.GroupButton.Options.UseBorderColor = true;
            gridView2.Appearance.GroupFooter.BackColor = Color.FromArgb(236, 232, 201);
            gridView2.Appearance.GroupFooter.BorderColor = Color.FromArgb(236, 232, 201);
            gridView2.Appearance.GroupFooter.ForeColor = Color.Black;
            gridView2.Appearance.GroupFooter.Options.UseBackColor = true;
            gridView2.Appearance.GroupFooter.Options.UseBorderColor = true;
            gridView2.Appearance.GroupFooter.Options.UseForeColor = true;
            gridView2.Appearance.GroupPanel.BackColor = Color.FromArgb(246, 242, 213);
            gridView2.Appearance.GroupPanel.BackColor2 = Color.White;
            gridView2.Appearance.GroupPanel.ForeColor = Color.Black;
            gridView2.Appearance.GroupPanel.Options.UseBackColor = true;
            gridView2.Appearance.GroupPanel.Options.UseForeColor = true;
            gridView2.Appearance.GroupRow.BackColor = Color.FromArgb(236, 232, 201);
            gridView2.Appearance.GroupRow.BorderColor = Color.FromArgb(236, 232, 201);
            gridView2.Appearance.GroupRow.ForeColor = Color.Black;
            gridView2.Appearance.GroupRow.Options.UseBackColor = true;
            gridView2.Appearance.GroupRow.Options.UseBorderColor = true;
            gridView2.Appearance.GroupRow.Options.UseForeColor = true;
            gridView2.Appearance.HeaderPanel.BackColor = Color.FromArgb(216, 209, 170);
            gridView2.Appearance.HeaderPanel.BorderColor = Color.FromArgb(216, 209, 170);
            gridView2.Appearance.HeaderPanel.ForeColor = Color.Black;
            gridView2.Appearance.HeaderPanel.Options.UseBackColor = true;
            gridView2.Appearance.HeaderPanel.Options.UseBorderColor = true;
            gridView2.Appearance.HeaderPanel.Options.UseForeColor = true;
            gridView2.Appearance.HideSelectionRow.BackColor = Color.FromArgb(237, 230, 203);
            gridView2.Appearance.HideSelectionRow.BorderColor = Color.FromArgb(237, 230, 203);
            gridView2.Appearance.HideSelectionRow.ForeColor = Color.Black;
            gridView2.Appearance.HideSelectionRow.Options.UseBackColor = true;
            gridView2.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            gridView2.Appearance.HideSelectionRow.Options.UseForeColor = true;
            gridView2.Appearance.HorzLine.BackColor = Color.FromArgb(216, 209, 170);
            gridView2.Appearance.HorzLine.Options.UseBackColor = true;
            gridView2.Appearance.OddRow.BackColor = Color.FromArgb(242, 244, 236);
            gridView2.Appearance.OddRow.BorderColor = Color.FromArgb(242, 244, 236);
            gridView2.Appearance.OddRow.ForeColor = Color.Black;
            gridView2.Appearance.OddRow.Options.UseBackColor = true;
            gridView2.Appearance.OddRow.Options.UseBorderColor = true;
            gridView2.Appearance.OddRow.Options.UseForeColor = true;
            gridView2.Appearance.Preview.BackColor = Color.FromArgb(251, 252, 247);
            gridView2.Appearance.Preview.Font = new Font("Tahoma", 7.5F);
            gridView2.Appearance.Preview.ForeColor = Color.FromArgb(148, 148, 148);
            gridView2.Appearance.Preview.Options.UseBackColor = true;
            gridView2.Appearance.Preview.Options.UseFont = true;
            gridView2.Appearance.Preview.Options.UseForeColor = true;
            gridView2.Appearance.Row.BackColor = Color.FromArgb(242, 244, 236);
            gridView2.Appearance.Row.ForeColor = Color.Black;
            gridView2.Appearance.Row.Options.UseBackColor = true;
            gridView2.Appearance.Row.Options.UseForeColor = true;
            gridView2.Appearance.RowSeparator.BackColor = Color.FromArgb(236, 232, 201);
            gridView2.Appearance.RowSeparator.BackColor2 = Color.White;
            gridView2.Appearance.RowSeparator.Options.UseBackColor = true;
            gridView2.Appearance.SelectedRow.BackColor = Color.FromArgb(221, 215, 188);
            gridView2.Appearance.SelectedRow.BorderColor = Color.FromArgb(237, 230, 203);
            gridView2.Appearance.SelectedRow.ForeColor = Color.Black;
            gridView2.Appearance.SelectedRow.Options.UseBackColor = true;
            gridView2.Appearance.SelectedRow.Options.UseBorderColor = true;
            gridView2.Appearance.SelectedRow.Options.UseForeColor = true;
            gridView2.Appearance.TopNewRow.BackColor = Color.White;
            gridView2.Appearance.TopNewRow.Options.UseBackColor = true;
            gridView2.Appearance.VertLine.BackColor = Color.FromArgb(216, 209, 170);
            gridView2.Appearance.VertLine.Options.UseBackColor = true;
            gridView2.Columns.AddRange(new GridColumn[] {
            colQty,
            colPrice,
            colAmount,
            colRemark,
            colGoodsNoOfGoods,
            colGoodsNameOfGoods});
            gridView2.GridControl = gridControl2;
            gridView2.IndicatorWidth = 42;
            gridView2.Name = "gridView2";
            gridView2.NewItemRowText = "在这里增加新行，【向下键】确认录入内容";
            gridView2.OptionsBehavior.Editable = false;
            gridView2.OptionsNavigation.AutoFocusNewRow = true;
            gridView2.OptionsNavigation.EnterMoveNextColumn = true;
            gridView2.OptionsView.ColumnAutoWidth = false;
            gridView2.OptionsView.EnableAppearanceEvenRow = true;
            gridView2.OptionsView.EnableAppearanceOddRow = true;
            gridView2.OptionsView.ShowGroupPanel = false;
            // 
            // colQty
            // 
            colQty.Caption = "数量";
            colQty.FieldName = "Qty";
            colQty.Name = "colQty";
            colQty.OptionsColumn.AllowEdit = false;
            colQty.OptionsColumn.ReadOnly = true;
            colQty.SummaryItem.DisplayFormat = "{0:n2}";
            colQty.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            colQty.Visible = true;
            colQty.VisibleIndex = 3;
            colQty.Width = 71;
            // 
            // colPrice
            // 
            colPrice.Caption = "单价";
            colPrice.FieldName = "Price";
            colPrice.Name = "colPrice";
            colPrice.OptionsColumn.AllowEdit = false;
            colPrice.OptionsColumn.ReadOnly = true;
            colPrice.Visible = true;
            colPrice.VisibleIndex = 2;
            colPrice.Width = 60;
            // 
            // colAmount
            // 
            colAmount.Caption = "金额";
            colAmount.FieldName = "Amount";
            colAmount.Name = "colAmount";
            colAmount.OptionsColumn.AllowEdit = false;
            colAmount.OptionsColumn.ReadOnly = true;
            colAmount.Visible = true;
            colAmount.VisibleIndex = 4;
            // 
            // colRemark
            // 
            colRemark.Caption = "备注";
            colRemark.FieldName = "Remark";
            colRemark.Name = "colRemark";
            colRemark.OptionsColumn.AllowEdit = false;
            colRemark.OptionsColumn.ReadOnly = true;
            colRemark.Visible = true;
            colRemark.VisibleIndex = 5;
            colRemark.Width = 198;
            // 
            // colGoodsNoOfGoods
            // 
            colGoodsNoOfGoods.Caption = "商品编号";
            colGoodsNoOfGoods.FieldName = "GoodsNoOfG";
            colGoodsNoOfGoods.Name = "colGoodsNoOfGoods";
            colGoodsNoOfGoods.OptionsColumn.AllowEdit = false;
            colGoodsNoOfGoods.OptionsColumn.ReadOnly = true;
            colGoodsNoOfGoods.Visible = true;
            colGoodsNoOfGoods.VisibleIndex = 0;
            colGoodsNoOfGoods.Width = 90;
            // 
            // colGoodsNameOfGoods
            // 
            colGoodsNameOfGoods.Caption = "商品名称";
            colGoodsNameOfGoods.FieldName = "GoodsNameOfG";
            colGoodsNameOfGoods.Name = "colGoodsNameOfGoods";
            colGoodsNameOfGoods.OptionsColumn.AllowEdit = false;
            colGoodsNameOfGoods.OptionsColumn.ReadOnly = true;
            colGoodsNameOfGoods.Visible = true;
            colGoodsNameOfGoods.VisibleIndex = 1;
            colGoodsNameOfGoods.Width = 113;
            // 
            // panelControl1
            // 
            panelControl1.Controls.Add(txtBillNo);
            panelControl1.Controls.Add(labelEx1);
            panelControl1.Dock = DockStyle.Top;
            panelControl1.Location = new Point(0, 0);
            panelControl1.Name = "panelControl1";
            panelControl1.Size = new Size(792, 37);
            panelControl1.TabIndex = 1;
            // 
            // txtBillNo
            // 
            txtBillNo.EnterMoveNextControl = true;
            txtBillNo.Location = new Point(106, 8);
            txtBillNo.Name = "txtBillNo";
            txtBillNo.Properties.Appearance.BackColor = Color.White;
            txtBillNo.Properties.Appearance.ForeColor = SystemColors.ControlText;
            txtBillNo.Properties.Appearance.Options.UseBackColor = true;
            txtBillNo.Properties.Appearance.Options.UseForeColor = true;
            txtBillNo.ReadOnly = false;
            txtBillNo.Size = new Size(136, 21);
            txtBillNo.TabIndex = 27;
            // 
            // labelEx1
            // 
            labelEx1.Location = new Point(6, 8);
            labelEx1.Name = "labelEx1";
            labelEx1.Size = new Size(100, 21);
            labelEx1.TabIndex = 28;
            labelEx1.Text = "单据编号：";
            labelEx1.TextAlign = ContentAlignment.MiddleRight;
            // 
            // colIsModified1
            // 
            colIsModified1.Caption = "IsModified";
            colIsModified1.FieldName = "IsModified";
            colIsModified1.Name = "colIsModified1";
            colIsModified1.Visible = true;
            colIsModified1.VisibleIndex = 0;
            // 
            // colDetailId
            // 
            colDetailId.Caption = "DetailId";
            colDetailId.FieldName = "DetailId";
            colDetailId.Name = "colDetailId";
            colDetailId.Visible = true;
            colDetailId.VisibleIndex = 1;
            // 
            // colBillId1
            // 
            colBillId1.Caption = "BillId";
            colBillId1.FieldName = "BillId";
            colBillId1.Name = "colBillId1";
            colBillId1.Visible = true;
            colBillId1.VisibleIndex = 2;
            // 
            // colSeqId
            // 
            colSeqId.Caption = "SeqId";
            colSeqId.FieldName = "SeqId";
            colSeqId.Name = "colSeqId";
            colSeqId.Visible = true;
            colSeqId.VisibleIndex = 3;
            // 
            // colGoodsId
            // 
            colGoodsId.Caption = "GoodsId";
            colGoodsId.FieldName = "GoodsId";
            colGoodsId.Name = "colGoodsId";
            colGoodsId.Visible = true;
            colGoodsId.VisibleIndex = 4;
            // 
            // colBatchNo
            // 
            colBatchNo.Caption = "BatchNo";
            colBatchNo.FieldName = "BatchNo";
            colBatchNo.Name = "colBatchNo";
            colBatchNo.Visible = true;
            colBatchNo.VisibleIndex = 5;
            // 
            // colQty2
            // 
            colQty2.Caption = "Qty";
            colQty2.FieldName = "Qty";
            colQty2.Name = "colQty2";
            colQty2.Visible = true;
            colQty2.VisibleIndex = 6;
            // 
            // colPrice1
            // 
            colPrice1.Caption = "Price";
            colPrice1.FieldName = "Price";
            colPrice1.Name = "colPrice1";
            colPrice1.Visible = true;
            colPrice1.VisibleIndex = 7;
            // 
            // colAmount2
            // 
            colAmount2.Caption = "Amount";
            colAmount2.FieldName = "Amount";
            colAmount2.Name = "colAmount2";
            colAmount2.Visible = true;
            colAmount2.VisibleIndex = 8;
            // 
            // colRecQty2
            // 
            colRecQty2.Caption = "RecQty";
            colRecQty2.FieldName = "RecQty";
            colRecQty2.Name = "colRecQty2";
            colRecQty2.Visible = true;
            colRecQty2.VisibleIndex = 9;
            // 
            // colRecAmount2
            // 
            colRecAmount2.Caption = "RecAmount";
            colRecAmount2.FieldName = "RecAmount";
            colRecAmount2.Name = "colRecAmount2";
            colRecAmount2.Visible = true;
            colRecAmount2.VisibleIndex = 10;
            // 
            // colTaxRate1
            // 
            colTaxRate1.Caption = "TaxRate";
            colTaxRate1.FieldName = "TaxRate";
            colTaxRate1.Name = "colTaxRate1";
            colTaxRate1.Visible = true;
            colTaxRate1.VisibleIndex = 11;
            // 
            // colTaxAmount1
            // 
            colTaxAmount1.Caption = "TaxAmount";
            colTaxAmount1.FieldName = "TaxAmount";
            colTaxAmount1.Name = "colTaxAmount1";
            colTaxAmount1.Visible = true;
            colTaxAmount1.VisibleIndex = 12;
            // 
            // colRemark2
            // 
            colRemark2.Caption = "Remark";
            colRemark2.FieldName = "Remark";
            colRemark2.Name = "colRemark2";
            colRemark2.Visible = true;
            colRemark2.VisibleIndex = 13;
            // 
            // colSizeValue1
            // 
            colSizeValue1.Caption = "SizeValue";
            colSizeValue1.FieldName = "SizeValue";
            colSizeValue1.Name = "colSizeValue1";
            colSizeValue1.Visible = true;
            colSizeValue1.VisibleIndex = 14;
            // 
            // colColor1
            // 
            colColor1.Caption = "Color";
            colColor1.FieldName = "Color";
            colColor1.Name = "colColor1";
            colColor1.Visible = true;
            colColor1.VisibleIndex = 15;
            // 
            // colReturnQty2
            // 
            colReturnQty2.Caption = "ReturnQty";
            colReturnQty2.FieldName = "ReturnQty";
            colReturnQty2.Name = "colReturnQty2";
            colReturnQty2.Visible = true;
            colReturnQty2.VisibleIndex = 16;
            // 
            // colRefDetailId
            // 
            colRefDetailId.Caption = "RefDetailId";
            colRefDetailId.FieldName = "RefDetailId";
            colRefDetailId.Name = "colRefDetailId";
            colRefDetailId.Visible = true;
            colRefDetailId.VisibleIndex = 17;
            // 
            // colCutRate1
            // 
            colCutRate1.Caption = "CutRate";
            colCutRate1.FieldName = "CutRate";
            colCutRate1.Name = "colCutRate1";
            colCutRate1.Visible = true;
            colCutRate1.VisibleIndex = 18;
            // 
            // colCutAmount1
            // 
            colCutAmount1.Caption = "CutAmount";
            colCutAmount1.FieldName = "CutAmount";
            colCutAmount1.Name = "colCutAmount1";
            colCutAmount1.Visible = true;
            colCutAmount1.VisibleIndex = 19;
            // 
            // colReturnAmount2
            // 
            colReturnAmount2.Caption = "ReturnAmount";
            colReturnAmount2.FieldName = "ReturnAmount";
            colReturnAmount2.Name = "colReturnAmount2";
            colReturnAmount2.Visible = true;
            colReturnAmount2.VisibleIndex = 20;
            // 
            // colVersion1
            // 
            colVersion1.Caption = "Version";
            colVersion1.FieldName = "Version";
            colVersion1.Name = "colVersion1";
            colVersion1.Visible = true;
            colVersion1.VisibleIndex = 21;
            // 
            // colOrgPrice1
            // 
            colOrgPrice1.Caption = "OrgPrice";
            colOrgPrice1.FieldName = "OrgPrice";
            colOrgPrice1.Name = "colOrgPrice1";
            colOrgPrice1.Visible = true;
            colOrgPrice1.VisibleIndex = 22;
            // 
            // colIsNoPrice1
            // 
            colIsNoPrice1.Caption = "IsNoPrice";
            colIsNoPrice1.FieldName = "IsNoPrice";
            colIsNoPrice1.Name = "colIsNoPrice1";
            colIsNoPrice1.Visible = true;
            colIsNoPrice1.VisibleIndex = 23;
            // 
            // colGoodsNoOfGoods1
            // 
            colGoodsNoOfGoods1.Caption = "GoodsNoOfGoods";
            colGoodsNoOfGoods1.FieldName = "GoodsNoOfGoods";
            colGoodsNoOfGoods1.Name = "colGoodsNoOfGoods1";
            colGoodsNoOfGoods1.Visible = true;
            colGoodsNoOfGoods1.VisibleIndex = 24;
            // 
            // colGoodsNameOfGoods1
            // 
            colGoodsNameOfGoods1.Caption = "GoodsNameOfGoods";
            colGoodsNameOfGoods1.FieldName = "GoodsNameOfGoods";
            colGoodsNameOfGoods1.Name = "colGoodsNameOfGoods1";
            colGoodsNameOfGoods1.Visible = true;
            colGoodsNameOfGoods1.VisibleIndex = 25;
            // 
            // colUnitOfGoods
            // 
            colUnitOfGoods.Caption = "UnitOfGoods";
            colUnitOfGoods.FieldName = "UnitOfGoods";
            colUnitOfGoods.Name = "colUnitOfGoods";
            colUnitOfGoods.Visible = true;
            colUnitOfGoods.VisibleIndex = 26;
            // 
            // colSpecOfGoods
            // 
            colSpecOfGoods.Caption = "SpecOfGoods";
            colSpecOfGoods.FieldName = "SpecOfGoods";
            colSpecOfGoods.Name = "colSpecOfGoods";
            colSpecOfGoods.Visible = true;
            colSpecOfGoods.VisibleIndex = 27;
            // 
            // colBillStateFlagOfM
            // 
            colBillStateFlagOfM.Caption = "BillStateFlagOfM";
            colBillStateFlagOfM.FieldName = "BillStateFlagOfM";
            colBillStateFlagOfM.Name = "colBillStateFlagOfM";
            colBillStateFlagOfM.Visible = true;
            colBillStateFlagOfM.VisibleIndex = 28;
            // 
            // colUnrecQty
            // 
            colUnrecQty.Caption = "UnrecQty";
            colUnrecQty.FieldName = "UnrecQty";
            colUnrecQty.Name = "colUnrecQty";
            colUnrecQty.OptionsColumn.ReadOnly = true;
            colUnrecQty.Visible = true;
            colUnrecQty.VisibleIndex = 29;
            // 
            // colStockQty
            // 
            colStockQty.Caption = "StockQty";
            colStockQty.FieldName = "StockQty";
            colStockQty.Name = "colStockQty";
            colStockQty.Visible = true;
            colStockQty.VisibleIndex = 30;
            // 
            // colAllStockQty
            // 
            colAllStockQty.Caption = "AllStockQty";
            colAllStockQty.FieldName = "AllStockQty";
            colAllStockQty.Name = "colAllStockQty";
            colAllStockQty.Visible = true;
            colAllStockQty.VisibleIndex = 31;
            // 
            // colIsGetPrice
            // 
            colIsGetPrice.Caption = "IsGetPrice";
            colIsGetPrice.FieldName = "IsGetPrice";
            colIsGetPrice.Name = "colIsGetPrice";
            colIsGetPrice.Visible = true;
            colIsGetPrice.VisibleIndex = 32;
            // 
            // colIsModified2
            // 
            colIsModified2.Caption = "IsModified";
            colIsModified2.FieldName = "IsModified";
            colIsModified2.Name = "colIsModified2";
            colIsModified2.Visible = true;
            colIsModified2.VisibleIndex = 0;
            // 
            // colDetailId1
            // 
            colDetailId1.Caption = "DetailId";
            colDetailId1.FieldName = "DetailId";
            colDetailId1.Name = "colDetailId1";
            colDetailId1.Visible = true;
            colDetailId1.VisibleIndex = 1;
            // 
            // colBillId2
            // 
            colBillId2.Caption = "BillId";
            colBillId2.FieldName = "BillId";
            colBillId2.Name = "colBillId2";
            colBillId2.Visible = true;
            colBillId2.VisibleIndex = 2;
            // 
            // colSeqId1
            // 
            colSeqId1.Caption = "SeqId";
            colSeqId1.FieldName = "SeqId";
            colSeqId1.Name = "colSeqId1";
            colSeqId1.Visible = true;
            colSeqId1.VisibleIndex = 3;
            // 
            // colGoodsId1
            // 
            colGoodsId1.Caption = "GoodsId";
            colGoodsId1.FieldName = "GoodsId";
            colGoodsId1.Name = "colGoodsId1";
            colGoodsId1.Visible = true;
            colGoodsId1.VisibleIndex = 4;
            // 
            // colBatchNo1
            // 
            colBatchNo1.Caption = "BatchNo";
            colBatchNo1.FieldName = "BatchNo";
            colBatchNo1.Name = "colBatchNo1";
            colBatchNo1.Visible = true;
            colBatchNo1.VisibleIndex = 5;
            // 
            // colQty3
            // 
            colQty3.Caption = "Qty";
            colQty3.FieldName = "Qty";
            colQty3.Name = "colQty3";
            colQty3.Visible = true;
            colQty3.VisibleIndex = 6;
            // 
            // colPrice2
            // 
            colPrice2.Caption = "Price";
            colPrice2.FieldName = "Price";
            colPrice2.Name = "colPrice2";
            colPrice2.Visible = true;
            colPrice2.VisibleIndex = 7;
            // 
            // colAmount3
            // 
            colAmount3.Caption = "Amount";
            colAmount3.FieldName = "Amount";
            colAmount3.Name = "colAmount3";
            colAmount3.Visible = true;
            colAmount3.VisibleIndex = 8;
            // 
            // colRecQty3
            // 
            colRecQty3.Caption = "RecQty";
            colRecQty3.FieldName = "RecQty";
            colRecQty3.Name = "colRecQty3";
            colRecQty3.Visible = true;
            colRecQty3.VisibleIndex = 9;
            // 
            // colRecAmount3
            // 
            colRecAmount3.Caption = "RecAmount";
            colRecAmount3.FieldName = "RecAmount";
            colRecAmount3.Name = "colRecAmount3";
            colRecAmount3.Visible = true;
            colRecAmount3.VisibleIndex = 10;
            // 
            // colTaxRate2
            // 
            colTaxRate2.Caption = "TaxRate";
            colTaxRate2.FieldName = "TaxRate";
            colTaxRate2.Name = "colTaxRate2";
            colTaxRate2.Visible = true;
            colTaxRate2.VisibleIndex = 11;
            // 
            // colTaxAmount2
            // 
            colTaxAmount2.Caption = "TaxAmount";
            colTaxAmount2.FieldName = "TaxAmount";
            colTaxAmount2.Name = "colTaxAmount2";
            colTaxAmount2.Visible = true;
            colTaxAmount2.VisibleIndex = 12;
            // 
            // colRemark3
            // 
            colRemark3.Caption = "Remark";
            colRemark3.FieldName = "Remark";
            colRemark3.Name = "colRemark3";
            colRemark3.Visible = true;
            colRemark3.VisibleIndex = 13;
            // 
            // colSizeValue2
            // 
            colSizeValue2.Caption = "SizeValue";
            colSizeValue2.FieldName = "SizeValue";
            colSizeValue2.Name = "colSizeValue2";
            colSizeValue2.Visible = true;
            colSizeValue2.VisibleIndex = 14;
            // 
            // colColor2
            // 
            colColor2.Caption = "Color";
            colColor2.FieldName = "Color";
            colColor2.Name = "colColor2";
            colColor2.Visible = true;
            colColor2.VisibleIndex = 15;
            // 
            // colReturnQty3
            // 
            colReturnQty3.Caption = "ReturnQty";
            colReturnQty3.FieldName = "ReturnQty";
            colReturnQty3.Name = "colReturnQty3";
            colReturnQty3.Visible = true;
            colReturnQty3.VisibleIndex = 16;
            // 
            // colRefDetailId1
            // 
            colRefDetailId1.Caption = "RefDetailId";
            colRefDetailId1.FieldName = "RefDetailId";
            colRefDetailId1.Name = "colRefDetailId1";
            colRefDetailId1.Visible = true;
            colRefDetailId1.VisibleIndex = 17;
            // 
            // colCutRate2
            // 
            colCutRate2.Caption = "CutRate";
            colCutRate2.FieldName = "CutRate";
            colCutRate2.Name = "colCutRate2";
            colCutRate2.Visible = true;
            colCutRate2.VisibleIndex = 18;
            // 
            // colCutAmount2
            // 
            colCutAmount2.Caption = "CutAmount";
            colCutAmount2.FieldName = "CutAmount";
            colCutAmount2.Name = "colCutAmount2";
            colCutAmount2.Visible = true;
            colCutAmount2.VisibleIndex = 19;
            // 
            // colReturnAmount3
            // 
            colReturnAmount3.Caption = "ReturnAmount";
            colReturnAmount3.FieldName = "ReturnAmount";
            colReturnAmount3.Name = "colReturnAmount3";
            colReturnAmount3.Visible = true;
            colReturnAmount3.VisibleIndex = 20;
            // 
            // colVersion2
            // 
            colVersion2.Caption = "Version";
            colVersion2.FieldName = "Version";
            colVersion2.Name = "colVersion2";
            colVersion2.Visible = true;
            colVersion2.VisibleIndex = 21;
            // 
            // colOrgPrice2
            // 
            colOrgPrice2.Caption = "OrgPrice";
            colOrgPrice2.FieldName = "OrgPrice";
            colOrgPrice2.Name = "colOrgPrice2";
            colOrgPrice2.Visible = true;
            colOrgPrice2.VisibleIndex = 22;
            // 
            // colIsNoPrice2
            // 
            colIsNoPrice2.Caption = "IsNoPrice";
            colIsNoPrice2.FieldName = "IsNoPrice";
            colIsNoPrice2.Name = "colIsNoPrice2";
            colIsNoPrice2.Visible = true;
            colIsNoPrice2.VisibleIndex = 23;
            // 
            // colGoodsNoOfGoods2
            // 
            colGoodsNoOfGoods2.Caption = "GoodsNoOfGoods";
            colGoodsNoOfGoods2.FieldName = "GoodsNoOfGoods";
            colGoodsNoOfGoods2.Name = "colGoodsNoOfGoods2";
            colGoodsNoOfGoods2.Visible = true;
            colGoodsNoOfGoods2.VisibleIndex = 24;
            // 
            // colGoodsNameOfGoods2
            // 
            colGoodsNameOfGoods2.Caption = "GoodsNameOfGoods";
            colGoodsNameOfGoods2.FieldName = "GoodsNameOfGoods";
            colGoodsNameOfGoods2.Name = "colGoodsNameOfGoods2";
            colGoodsNameOfGoods2.Visible = true;
            colGoodsNameOfGoods2.VisibleIndex = 25;
            // 
            // colUnitOfGoods1
            // 
            colUnitOfGoods1.Caption = "UnitOfGoods";
            colUnitOfGoods1.FieldName = "UnitOfGoods";
            colUnitOfGoods1.Name = "colUnitOfGoods1";
            colUnitOfGoods1.Visible = true;
            colUnitOfGoods1.VisibleIndex = 26;
            // 
            // colSpecOfGoods1
            // 
            colSpecOfGoods1.Caption = "SpecOfGoods";
            colSpecOfGoods1.FieldName = "SpecOfGoods";
            colSpecOfGoods1.Name = "colSpecOfGoods1";
            colSpecOfGoods1.Visible = true;
            colSpecOfGoods1.VisibleIndex = 27;
            // 
            // colBillStateFlagOfM1
            // 
            colBillStateFlagOfM1.Caption = "BillStateFlagOfM";
            colBillStateFlagOfM1.FieldName = "BillStateFlagOfM";
            colBillStateFlagOfM1.Name = "colBillStateFlagOfM1";
            colBillStateFlagOfM1.Visible = true;
            colBillStateFlagOfM1.VisibleIndex = 28;
            // 
            // colUnrecQty1
            // 
            colUnrecQty1.Caption = "UnrecQty";
            colUnrecQty1.FieldName = "UnrecQty";
            colUnrecQty1.Name = "colUnrecQty1";
            colUnrecQty1.OptionsColumn.ReadOnly = true;
            colUnrecQty1.Visible = true;
            colUnrecQty1.VisibleIndex = 29;
            // 
            // colStockQty1
            // 
            colStockQty1.Caption = "StockQty";
            colStockQty1.FieldName = "StockQty";
            colStockQty1.Name = "colStockQty1";
            colStockQty1.Visible = true;
            colStockQty1.VisibleIndex = 30;
            // 
            // colAllStockQty1
            // 
            colAllStockQty1.Caption = "AllStockQty";
            colAllStockQty1.FieldName = "AllStockQty";
            colAllStockQty1.Name = "colAllStockQty1";
            colAllStockQty1.Visible = true;
            colAllStockQty1.VisibleIndex = 31;
            // 
            // colIsGetPrice1
            // 
            colIsGetPrice1.Caption = "IsGetPrice";
            colIsGetPrice1.FieldName = "IsGetPrice";
            colIsGetPrice1.Name = "colIsGetPrice1";
            colIsGetPrice1.Visible = true;
            colIsGetPrice1.VisibleIndex = 32;
            // 
            // gsOrder
            // 
            gsOrder.Grid = gridControl1;
            gsOrder.IsControlCellStyle = true;
            gsOrder.IsEditable = false;
            gsOrder.IsReadOnly = true;
            gsOrder.IsShowFooter = false;
            // 
            // gsOrderDetail
            // 
            gsOrderDetail.Grid = gridControl2;
            gsOrderDetail.IsControlCellStyle = true;
            gsOrderDetail.IsEditable = false;
            gsOrderDetail.IsReadOnly = true;
            gsOrderDetail.IsShowFooter = false;
            // 
            // SelectSaleQuoteForm
            // 
            AutoScaleDimensions = new SizeF(6F, 12F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(792, 566);
            Name = "SelectSaleQuoteForm";
            Text = "批发报价单选择";
            Load += new EventHandler(SelectSaleQuoteForm_Load);
            ((System.ComponentModel.ISupportInitialize)(bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pnlBase)).EndInit();
            pnlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(lblTitle)).EndInit();
            splitContainer1.Panel1.ResumeLayout(false);
            splitContainer1.Panel2.ResumeLayout(false);
            splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(groupControl2)).EndInit();
            groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(groupControl1)).EndInit();
            groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(gridControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(detailSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(panelControl1)).EndInit();
            panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(txtBillNo.Properties)).EndInit();
            ResumeLayout(false);
        }

        private SplitContainer splitContainer1;
        private PanelControl panelControl1;
        private GridControl gridControl1;
        /// <summary>
        /// Not editable and sorted by BillNo. Its focus changes load detail lines, and its
        /// double-click confirms the dialog.
        /// </summary>
        private GridView gridView1;
        /// <summary>
        /// Only Query reads this text; the initial Load query ignores it.
        /// </summary>
        private TextEditEx txtBillNo;
        private LabelEx labelEx1;
        /// <summary>
        /// Rebound on every focus change that has a current row, and left bound to null after a
        /// failed detail lookup.
        /// </summary>
        private BindingSource detailSource;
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
        private GridControl gridControl2;
        /// <summary>
        /// Shows only the six columns added to it in InitializeComponent, all of them read-only and
        /// not editable.
        /// </summary>
        private GridView gridView2;
        /// <summary>
        /// Carries a Sum summary formatted as n2, so lines with quantities 1, 2.5 and 0.25 would
        /// total as 3.75.
        /// </summary>
        private GridColumn colQty;
        private GridColumn colPrice;
        private GridColumn colAmount;
        private GridColumn colRemark;
        private GridColumn colGoodsNoOfGoods;
        private GridColumn colGoodsNameOfGoods;
        /// <summary>
        /// The upper grid sorts ascending on this column, so rows appear in bill-number order
        /// whatever order the server returns.
        /// </summary>
        private GridColumn colBillNo;
        private GridColumn colCustomerNoOfCustomer;
        private GridColumn colCustomerNameOfCustomer;
        private GridColumn colBillDateText;
        private GridColumn colRemark1;
        /// <summary>
        /// Points at gridControl1 with editing off, read-only on and the footer hidden, matching
        /// the view's own non-editable setting.
        /// </summary>
        private GridStyleController gsOrder;
        /// <summary>
        /// Applies the same read-only, no-footer settings to gridControl2.
        /// </summary>
        private GridStyleController gsOrderDetail;
        private GroupControl groupControl2;
        private GroupControl groupControl1;
        /// <summary>
        /// Visible index 5 places it after colEfficiency at 4, and colRemark1 at 6 comes last, so
        /// the on-screen order differs from the order of these fields.
        /// </summary>
        private GridColumn colExpiresDateText;
        private GridColumn colEfficiency;

        #endregion
    }
}
