/*
 * Queries retail bills for one shop and a date range, shows them in a read-only grid, and exports
 * them. OnLoad registers the warehouse handler, then calls ResetControl; OnAfterReset sets the
 * default dates and, in terminal sale mode, locks the shop and may narrow the dates. Query builds
 * an SQL filter from the date selector, the warehouse box's Text and the cancelled-bill checkbox.
 * It passes that filter to DIRetailProxy, stamps each returned row and swaps the result into
 * bindingSource. ExportData writes whatever grid gridStyleController points at, which
 * InitializeComponent sets to gridControl1.
 */
namespace GARTEDOR.SalesUI
{
    using DevExpress.Data;
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using GARTEDOR.BaseUI;
    using GARTEDOR.CommonData;
    using GARTEDOR.MOD;
    using GARTEDOR.RPC.PROXY;
    using GARTEDOR.SelectData;
    using GARTEDOR.UtilityControls;
    using GARTEDOR.UtilityTools;

    /// <summary>
    /// ToolbarSequence lists the toolbar actions by name, and Query's MethodProperty uses the same
    /// name, 查询, as the first action.
    /// </summary>
    [ModuleInfo(ModuleName="零售管理.零售数据接口", IsShowInMenu=true, Sequence=1900.5, IsHR=false, Image="零售单", ModuleType=ModuleTypes.PosModule, IsPosCanFind=true), ToolbarSequence(Actions="查询,ESC:重置,|,浏览")]
    public class DataInterfaceForm : ListBaseForm
    {
        private LabelEx labelEx2;
        private LabelEx labelEx6;
        private DateSelector txtBillDate;
        private TextEditEx txtWarehouseName;
        /// <summary>
        /// Picking a warehouse here raises WarehouseChanged, which RegEvent routes to
        /// txtWarehouseId_WarehouseChanged to fill txtWarehouseName.
        /// </summary>
        private WarehouseButtonEdit txtWarehouseId;
        /// <summary>
        /// InitializeComponent sets both DefaultChecked and EditValue to true, so cancelled bills
        /// are excluded unless the user unticks the box.
        /// </summary>
        private CheckEditEx checkIsNotSelectCC;
        private GridControl gridControl1;
        private GridView retailDetailView;
        private GridColumn colGoodsNoOfG;
        private GridColumn colGoodsNameOfG;
        private GridColumn colColor1;
        private GridColumn colSizeValue1;
        private GridColumn colOriginalSalePrice1;
        private GridColumn colDiscount1;
        private GridColumn colSalePrice1;
        private GridColumn colQty1;
        private GridColumn colAmount1;
        private GridColumn colProperty1;
        private GridColumn colProperty2;
        private GridColumn colProperty3;
        /// <summary>
        /// gridView is gridControl1's MainView and is sorted ascending by BillDate. Its column
        /// field names (Remark1, BillNo, BillDate, CardAmt, CashAmt, CreatedTime) must match
        /// DIRetail properties, or the cells stay empty.
        /// </summary>
        private GridView gridView;
        private GridColumn colBillNo;
        private GridColumn colRemark;
        private GridColumn colBillDate;
        private GridColumn colAmount;
        private GridColumn colMatchedAmount;
        private GridView gridView2;
        private GridColumn colGoodsNoOfGoods;
        private GridColumn colGoodsNameOfGoods;
        private GridColumn gridColumn1;
        private GridColumn gridColumn2;
        private GridColumn colSalePrice;
        private GridColumn colColor;
        private GridColumn colSizeValue;
        private GridColumn colDiscount;
        private GridColumn colOriginalSalePrice;
        private GridView cashDetailView;
        private GridView gvStoIoDetail;
        private GridColumn colColor2;
        private GridColumn colSizeValue2;
        private GridColumn colSalePrice2;
        private GridColumn colOriginalSalePrice2;
        private GridColumn colAmount2;
        private GridColumn colQty2;
        private GridColumn colDiscount2;
        private GridColumn colProperty11;
        private GridColumn colProperty21;
        private GridColumn colProperty31;
        private GridColumn colGoodsNoOfG1;
        private GridColumn colGoodsNameOfG1;
        private GridView gvCashDetail;
        private GridColumn colCashTimeText;
        private GridColumn colCashBy;
        private GridColumn colReceivableAmount;
        private GridColumn colFactAmount;
        private GridColumn colReceivedAmount;
        private GridColumn colDibsAmount;
        private GridColumn colRemark1;
        private GridView gvVipIntegralRecord;
        private DevExpress.XtraGrid.Views.Card.CardView cardView1;
        private GridColumn colAddIntegral;
        private GridColumn colMinusIntegral;
        private GridColumn colRetailIntegral;
        private GridColumn colCurIntegral;
        private GridColumn colIntegralAmount;
        private GridColumn colIsRecommender;
        private GridColumn colVipNameOfVi1;
        private GridColumn colVipNoOfVi1;
        private GridColumn colRetailAmount;
        private RepositoryItemCheckEdit cheIsRecommender;
        private GridColumn colCreatedTime;
        private GridColumn colPayTypeId;
        private GridView gvSalesman;
        private GridColumn colRatio;
        private GridColumn colEmpNoOfE;
        private GridColumn colEmpNameOfE;
        private GridColumn colIsPrimarySalesmanBool;
        private GridColumn colHangPriceOfGoods;
        private GridColumn colSalePriceRatio;
        private GridColumn colHangPriceOfG;
        private ColorLookUpEdit repositoryItemLookUpEdit1;
        private ColorLookUpEdit repositoryItemLookUpEdit2;
        /// <summary>
        /// txtBillDate, txtWarehouseId and checkIsNotSelectCC are constructed with this container,
        /// so Dispose releases them through it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Only builds the controls; FormParam is left unset on this path.
        /// </summary>
        public DataInterfaceForm()
        {
            this.InitializeComponent();
        }

        public DataInterfaceForm(FormParam formParam)
        {
            // InitializeComponent must run first so the controls exist before the base form reads
            // FormParam.
            this.InitializeComponent();
            base.FormParam = formParam;
        }

        private void RegEvent()
        {
            // Removing the handler before adding it means repeated calls never subscribe twice, so
            // the name box is updated once per change.
            this.txtWarehouseId.WarehouseChanged -= new WarehouseButtonEdit.WarehouseChangedHandler(this.txtWarehouseId_WarehouseChanged);
            this.txtWarehouseId.WarehouseChanged += new WarehouseButtonEdit.WarehouseChangedHandler(this.txtWarehouseId_WarehouseChanged);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // The expand buttons stay enabled even on rows whose detail may turn out empty.
            this.gridView.OptionsDetail.SmartDetailExpandButtonMode = DetailExpandButtonMode.AlwaysEnabled;
            // RegEvent's remove-then-add keeps this safe if OnLoad runs more than once.
            this.RegEvent();
            this.ResetControl();
        }

        protected override void OnAfterReset()
        {
            // The base reset runs first, so the values set below win over whatever it restores.
            base.OnAfterReset();
            // The default range is this month. Terminal sale mode may override it below.
            this.txtBillDate.DateSelectorType = DateSelectorType.本月;
            // In terminal sale mode the screen is locked to the logged-in shop. Its buttons are
            // removed and it is made read-only, so staff cannot query another shop.
            if (Global.SystemType == Global.SubSystemType.TerminalSale)
            {
                Warehouse shop = Global.Shop;
                this.txtWarehouseId.Properties.Buttons.Clear();
                this.txtWarehouseId.ReadOnly = true;
                // Text holds the warehouse number that Query filters on, and Tag holds the
                // warehouse id.
                this.txtWarehouseId.Text = shop.WarehouseNo;
                this.txtWarehouseId.Tag = shop.WarehouseId;
                this.txtWarehouseName.Text = shop.WarehouseName;
                // With PosDatePurview at 0 or below, the month range from above stays and the date
                // picker remains enabled.
                if (Global.BizParamConfig.PosDatePurview > 0)
                {
                    DateTime endDate = Global.Now.Date;
                    // PosDatePurview counts today, so the window is inclusive. For example, 7
                    // gives today minus 6 days through today, which is 7 calendar days. The date
                    // picker is then disabled so the range cannot be widened.
                    DateTime beginDate = Global.Now.Date.AddDays((double) -(Global.BizParamConfig.PosDatePurview - 1));
                    this.txtBillDate.SetCustomDate(beginDate, endDate);
                    this.txtBillDate.Enabled = false;
                }
            }
        }

        [MethodProperty(MethodName="查询", Sequence=1.0)]
        private void Query()
        {
            try
            {
                // The picked dates are widened to whole days, from 00:00:00 on the first day to
                // 23:59:59 on the last. The shop is matched by the warehouse number shown in the
                // text box, not by the id in Tag, and rows are also limited to the logged-in
                // company.
                SqlBuilder filter = SqlBuilder.And().Add(SqlBuilder.BetweenTime("m.bill_date", this.txtBillDate.BeginDate.ToString("yyyy-MM-dd") + " 00:00:00", this.txtBillDate.EndDate.ToString("yyyy-MM-dd") + " 23:59:59")).Add(SqlBuilder.Equal("m.company_id", Global.LoginInfo.CompInfo.ComId)).Add(SqlBuilder.Equal("w.warehouse_no", this.txtWarehouseId.Text));
                // 忽略作废单据 (checked by default) leaves out the cancelled bills.
                if (this.checkIsNotSelectCC.Checked)
                {
                    filter.Add(SqlBuilder.NotEqual("m.bill_state_flag", "CC"));
                }
                // The filter reaches the proxy only as its SQL string form.
                DIRetailList list = DIRetailProxy.Select(filter.ToString());
                foreach (DIRetail current in list)
                {
                    // Every returned row gets the same fixed sales code before binding. The first
                    // grid column (colRemark, field Remark1) shows this code and also counts the
                    // rows in its footer.
                    current.Remark1 = "000140";
                }
                // This replaces any previous result, so each query shows only the latest filter.
                this.bindingSource.DataSource = list;
            }
            catch (Exception exception)
            {
                // The exception skips the assignment below, so the grid keeps the previous result
                // rather than being cleared.
                CommonTools.ShowError(exception);
            }
            finally
            {
                // Closing the wait indicator in finally means it also closes when the query or
                // binding throws.
                CommonTools.CloseWait();
            }
        }

        /// <summary>
        /// When the selection is removed, sender.Warehouse is null and the name box is emptied, so
        /// it never shows a stale shop name.
        /// </summary>
        private void txtWarehouseId_WarehouseChanged(WarehouseButtonEdit sender)
        {
            Warehouse warehouse = sender.Warehouse;
            if (warehouse != null)
            {
                this.txtWarehouseName.Text = warehouse.WarehouseName;
            }
            else
            {
                this.txtWarehouseName.Text = "";
            }
        }

        private StoIoRetail Current
        {
            get
            {
                return (StoIoRetail) this.bindingSource.Current;
            }
        }

        [MethodProperty(MethodName="导出", Image="Export", Sequence=997.0)]
        protected void ExportData()
        {
            // InitializeComponent sets gridStyleController.Grid to gridControl1, so this exports
            // the query result. The null check stops the export if the controller has no grid.
            GridControl control = this.gridStyleController.Grid;
            if (control != null)
            {
                // The as cast yields null for a non-GridView default view, and that case also
                // takes the browser path. For example, a view grouped by bill date has GroupCount
                // 1 and goes to browser output.
                GridView view = control.DefaultView as GridView;
                // Ungrouped views go straight to the OleDB Excel export. Grouped views fall back
                // to the browser output of ControlUtil. Either way the file is named with today's
                // date as yyyyMMdd.
                if ((view != null) && (view.GroupCount < 1))
                {
                    ExportToExcelUtil.ExportToExcelOleDB(Global.Now.ToString("yyyyMMdd"), view);
                }
                else
                {
                    ControlUtil.ExportGrid(Global.Now.ToString("yyyyMMdd"), control, ControlUtil.ExportDocumentType.BrowserOutput);
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Child components are disposed only on an explicit Dispose, not from the finalizer
            // path.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates every view, column and filter control, then links them between the BeginInit and
        /// EndInit calls. gridControl1 lists nine views in its ViewCollection, but only gridView is
        /// the MainView fed from bindingSource. The date selector starts as 今天 here, and
        /// OnAfterReset later switches it to 本月. The footer summaries (Count on colRemark, Sum on
        /// the two amount columns) are computed by the grid from the bound rows. The Load event is
        /// wired to SaleBillListForm_Load at the end.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(DataInterfaceForm));
            this.gvStoIoDetail = new GridView();
            this.colColor2 = new GridColumn();
            this.repositoryItemLookUpEdit1 = new ColorLookUpEdit();
            this.colSizeValue2 = new GridColumn();
            this.colSalePrice2 = new GridColumn();
            this.colOriginalSalePrice2 = new GridColumn();
            this.colHangPriceOfGoods = new GridColumn();
            this.colAmount2 = new GridColumn();
            this.colQty2 = new GridColumn();
            this.colDiscount2 = new GridColumn();
            this.colProperty11 = new GridColumn();
            this.colProperty21 = new GridColumn();
            this.colProperty31 = new GridColumn();
            this.colGoodsNoOfG1 = new GridColumn();
            this.colGoodsNameOfG1 = new GridColumn();
            this.colSalePriceRatio = new GridColumn();
            this.gridControl1 = new GridControl();
            this.gridView = new GridView();
            this.colBillNo = new GridColumn();
            this.colRemark = new GridColumn();
            this.colBillDate = new GridColumn();
            this.colAmount = new GridColumn();
            this.colMatchedAmount = new GridColumn();
            this.colCreatedTime = new GridColumn();
            this.cheIsRecommender = new RepositoryItemCheckEdit();
            this.repositoryItemLookUpEdit2 = new ColorLookUpEdit();
            this.retailDetailView = new GridView();
            this.colGoodsNoOfG = new GridColumn();
            this.colGoodsNameOfG = new GridColumn();
            this.colColor1 = new GridColumn();
            this.colSizeValue1 = new GridColumn();
            this.colOriginalSalePrice1 = new GridColumn();
            this.colDiscount1 = new GridColumn();
            this.colSalePrice1 = new GridColumn();
            this.colHangPriceOfG = new GridColumn();
            this.colQty1 = new GridColumn();
            this.colAmount1 = new GridColumn();
            this.colProperty1 = new GridColumn();
            this.colProperty2 = new GridColumn();
            this.colProperty3 = new GridColumn();
            this.gvCashDetail = new GridView();
            this.colCashTimeText = new GridColumn();
            this.colCashBy = new GridColumn();
            this.colReceivableAmount = new GridColumn();
            this.colFactAmount = new GridColumn();
            this.colReceivedAmount = new GridColumn();
            this.colDibsAmount = new GridColumn();
            this.colRemark1 = new GridColumn();
            this.colPayTypeId = new GridColumn();
            this.gvVipIntegralRecord = new GridView();
            this.colAddIntegral = new GridColumn();
            this.colMinusIntegral = new GridColumn();
            this.colRetailIntegral = new GridColumn();
            this.colCurIntegral = new GridColumn();
            this.colIntegralAmount = new GridColumn();
            this.colIsRecommender = new GridColumn();
            this.colVipNameOfVi1 = new GridColumn();
            this.colVipNoOfVi1 = new GridColumn();
            this.colRetailAmount = new GridColumn();
            this.gvSalesman = new GridView();
            this.colRatio = new GridColumn();
            this.colEmpNoOfE = new GridColumn();
            this.colEmpNameOfE = new GridColumn();
            this.colIsPrimarySalesmanBool = new GridColumn();
            this.cashDetailView = new GridView();
            this.gridView2 = new GridView();
            this.colGoodsNoOfGoods = new GridColumn();
            this.colGoodsNameOfGoods = new GridColumn();
            this.gridColumn1 = new GridColumn();
            this.gridColumn2 = new GridColumn();
            this.colSalePrice = new GridColumn();
            this.colColor = new GridColumn();
            this.colSizeValue = new GridColumn();
            this.colDiscount = new GridColumn();
            this.colOriginalSalePrice = new GridColumn();
            this.cardView1 = new DevExpress.XtraGrid.Views.Card.CardView();
            this.labelEx2 = new LabelEx();
            this.labelEx6 = new LabelEx();
            this.txtBillDate = new DateSelector(this.components);
            this.txtWarehouseName = new TextEditEx();
            this.txtWarehouseId = new WarehouseButtonEdit(this.components);
            this.checkIsNotSelectCC = new CheckEditEx(this.components);
            this.pnlBase.BeginInit();
            this.pnlBase.SuspendLayout();
            this.pnlGrid.BeginInit();
            this.pnlGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.bindingSource).BeginInit();
            this.lblTitle.BeginInit();
            this.gvStoIoDetail.BeginInit();
            this.repositoryItemLookUpEdit1.BeginInit();
            this.gridControl1.BeginInit();
            this.gridView.BeginInit();
            this.cheIsRecommender.BeginInit();
            this.repositoryItemLookUpEdit2.BeginInit();
            this.retailDetailView.BeginInit();
            this.gvCashDetail.BeginInit();
            this.gvVipIntegralRecord.BeginInit();
            this.gvSalesman.BeginInit();
            this.cashDetailView.BeginInit();
            this.gridView2.BeginInit();
            this.cardView1.BeginInit();
            this.txtBillDate.Properties.BeginInit();
            this.txtWarehouseName.Properties.BeginInit();
            this.txtWarehouseId.Properties.BeginInit();
            this.checkIsNotSelectCC.Properties.BeginInit();
            base.SuspendLayout();
            this.gridStyleController.Grid = this.gridControl1;
            this.gridStyleController.IsReadOnly = true;
            this.pnlBase.Panel1.Controls.Add(this.txtBillDate);
            this.pnlBase.Panel1.Controls.Add(this.checkIsNotSelectCC);
            this.pnlBase.Panel1.Controls.Add(this.txtWarehouseId);
            this.pnlBase.Panel1.Controls.Add(this.txtWarehouseName);
            this.pnlBase.Panel1.Controls.Add(this.labelEx2);
            this.pnlBase.Panel1.Controls.Add(this.labelEx6);
            this.pnlBase.Size = new Size(0x3cb, 0x37);
            this.pnlBase.SplitterPosition = 0x2d;
            this.pnlGrid.Controls.Add(this.gridControl1);
            this.pnlGrid.Location = new Point(0, 0x91);
            this.pnlGrid.Size = new Size(0x3cb, 0x19f);
            this.bindingSource.DataSource = typeof(DIRetailList);
            this.lblTitle.Caption = "零售数据导出";
            this.lblTitle.Location = new Point(0, 0x27);
            this.lblTitle.Size = new System.Drawing.Size(0x3cb, 0x33);
            this.ImageList16.ImageStream = (ImageListStreamer) resources.GetObject("ImageList16.ImageStream");
            this.ImageList16.Images.SetKeyName(0, "(07,42).png");
            this.ImageList16.Images.SetKeyName(1, "(08,33).png");
            this.ImageList16.Images.SetKeyName(2, "(10,35).png");
            this.ImageList16.Images.SetKeyName(3, "(11,18).png");
            this.ImageList16.Images.SetKeyName(4, "(13,03).png");
            this.ImageList16.Images.SetKeyName(5, "(14,37).png");
            this.ImageList16.Images.SetKeyName(6, "(14,45).png");
            this.ImageList16.Images.SetKeyName(7, "(16,43).png");
            this.ImageList16.Images.SetKeyName(8, "(21,47).png");
            this.ImageList16.Images.SetKeyName(9, "(25,28).png");
            this.ImageList16.Images.SetKeyName(10, "(32,02).png");
            this.ImageList16.Images.SetKeyName(11, "(32,13).png");
            this.ImageList16.Images.SetKeyName(12, "(38,05).png");
            this.ImageList16.Images.SetKeyName(13, "(42,46).png");
            this.ImageList16.Images.SetKeyName(14, "(47,06).png");
            this.ImageList16.Images.SetKeyName(15, "mail.png");
            this.ImageList16.Images.SetKeyName(0x10, "Name.png");
            GridColumn[] columns = new GridColumn[] { this.colColor2, this.colSizeValue2, this.colSalePrice2, this.colOriginalSalePrice2, this.colHangPriceOfGoods, this.colAmount2, this.colQty2, this.colDiscount2, this.colProperty11, this.colProperty21, this.colProperty31, this.colGoodsNoOfG1, this.colGoodsNameOfG1, this.colSalePriceRatio };
            this.gvStoIoDetail.Columns.AddRange(columns);
            this.gvStoIoDetail.GridControl = this.gridControl1;
            this.gvStoIoDetail.Name = "gvStoIoDetail";
            this.gvStoIoDetail.OptionsView.ColumnAutoWidth = false;
            this.gvStoIoDetail.OptionsView.ShowFooter = true;
            this.gvStoIoDetail.OptionsView.ShowGroupPanel = false;
            this.gvStoIoDetail.ViewCaption = "零售单明细";
            this.colColor2.Caption = "颜色";
            this.colColor2.ColumnEdit = this.repositoryItemLookUpEdit1;
            this.colColor2.FieldName = "Color";
            this.colColor2.Name = "colColor2";
            this.colColor2.OptionsColumn.ReadOnly = true;
            this.colColor2.Visible = true;
            this.colColor2.VisibleIndex = 3;
            this.colColor2.Width = 0x34;
            this.repositoryItemLookUpEdit1.AutoHeight = false;
            this.repositoryItemLookUpEdit1.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.repositoryItemLookUpEdit1.DisplayMember = "Color";
            this.repositoryItemLookUpEdit1.Name = "repositoryItemLookUpEdit1";
            this.repositoryItemLookUpEdit1.NullText = "";
            this.repositoryItemLookUpEdit1.ValueMember = "ColorId";
            this.colSizeValue2.Caption = "尺码";
            this.colSizeValue2.FieldName = "SizeValue";
            this.colSizeValue2.Name = "colSizeValue2";
            this.colSizeValue2.OptionsColumn.ReadOnly = true;
            this.colSizeValue2.Visible = true;
            this.colSizeValue2.VisibleIndex = 4;
            this.colSizeValue2.Width = 0x2e;
            this.colSalePrice2.Caption = "零售价";
            this.colSalePrice2.FieldName = "SalePrice";
            this.colSalePrice2.Name = "colSalePrice2";
            this.colSalePrice2.OptionsColumn.ReadOnly = true;
            this.colSalePrice2.Visible = true;
            this.colSalePrice2.VisibleIndex = 8;
            this.colSalePrice2.Width = 0x54;
            this.colOriginalSalePrice2.Caption = "原价";
            this.colOriginalSalePrice2.FieldName = "OriginalSalePrice";
            this.colOriginalSalePrice2.Name = "colOriginalSalePrice2";
            this.colOriginalSalePrice2.OptionsColumn.ReadOnly = true;
            this.colOriginalSalePrice2.Visible = true;
            this.colOriginalSalePrice2.VisibleIndex = 9;
            this.colOriginalSalePrice2.Width = 0x55;
            this.colHangPriceOfGoods.Caption = "吊牌价";
            this.colHangPriceOfGoods.FieldName = "HangPriceOfGoods";
            this.colHangPriceOfGoods.Name = "colHangPriceOfGoods";
            this.colHangPriceOfGoods.Visible = true;
            this.colHangPriceOfGoods.VisibleIndex = 10;
            this.colAmount2.Caption = "金额";
            this.colAmount2.FieldName = "Amount";
            this.colAmount2.Name = "colAmount2";
            this.colAmount2.OptionsColumn.ReadOnly = true;
            this.colAmount2.SummaryItem.DisplayFormat = "{0:c2}";
            this.colAmount2.SummaryItem.SummaryType = SummaryItemType.Sum;
            this.colAmount2.Visible = true;
            this.colAmount2.VisibleIndex = 12;
            this.colAmount2.Width = 90;
            this.colQty2.Caption = "数量";
            this.colQty2.FieldName = "Qty";
            this.colQty2.Name = "colQty2";
            this.colQty2.OptionsColumn.ReadOnly = true;
            this.colQty2.SummaryItem.DisplayFormat = "{0:n0}";
            this.colQty2.SummaryItem.SummaryType = SummaryItemType.Sum;
            this.colQty2.Visible = true;
            this.colQty2.VisibleIndex = 13;
            this.colQty2.Width = 0x56;
            this.colDiscount2.Caption = "折扣";
            this.colDiscount2.FieldName = "Discount";
            this.colDiscount2.Name = "colDiscount2";
            this.colDiscount2.OptionsColumn.ReadOnly = true;
            this.colDiscount2.Visible = true;
            this.colDiscount2.VisibleIndex = 2;
            this.colDiscount2.Width = 0x6d;
            this.colProperty11.Caption = "Property1";
            this.colProperty11.FieldName = "Property1";
            this.colProperty11.Name = "colProperty11";
            this.colProperty11.OptionsColumn.ReadOnly = true;
            this.colProperty11.Visible = true;
            this.colProperty11.VisibleIndex = 5;
            this.colProperty11.Width = 0x31;
            this.colProperty21.Caption = "Property2";
            this.colProperty21.FieldName = "Property2";
            this.colProperty21.Name = "colProperty21";
            this.colProperty21.OptionsColumn.ReadOnly = true;
            this.colProperty21.Visible = true;
            this.colProperty21.VisibleIndex = 6;
            this.colProperty21.Width = 0x31;
            this.colProperty31.Caption = "Property3";
            this.colProperty31.FieldName = "Property3";
            this.colProperty31.Name = "colProperty31";
            this.colProperty31.OptionsColumn.ReadOnly = true;
            this.colProperty31.Visible = true;
            this.colProperty31.VisibleIndex = 7;
            this.colProperty31.Width = 0x2d;
            this.colGoodsNoOfG1.Caption = "商品编号";
            this.colGoodsNoOfG1.FieldName = "GoodsNoOfG";
            this.colGoodsNoOfG1.Name = "colGoodsNoOfG1";
            this.colGoodsNoOfG1.OptionsColumn.ReadOnly = true;
            this.colGoodsNoOfG1.Visible = true;
            this.colGoodsNoOfG1.VisibleIndex = 0;
            this.colGoodsNoOfG1.Width = 0x5e;
            this.colGoodsNameOfG1.Caption = "商品名称";
            this.colGoodsNameOfG1.FieldName = "GoodsNameOfG";
            this.colGoodsNameOfG1.Name = "colGoodsNameOfG1";
            this.colGoodsNameOfG1.OptionsColumn.ReadOnly = true;
            this.colGoodsNameOfG1.Visible = true;
            this.colGoodsNameOfG1.VisibleIndex = 1;
            this.colGoodsNameOfG1.Width = 0x70;
            this.colSalePriceRatio.Caption = "售价/吊牌";
            this.colSalePriceRatio.FieldName = "SalePriceRatio";
            this.colSalePriceRatio.Name = "colSalePriceRatio";
            this.colSalePriceRatio.Visible = true;
            this.colSalePriceRatio.VisibleIndex = 11;
            this.gridControl1.DataSource = this.bindingSource;
            this.gridControl1.Dock = DockStyle.Fill;
            this.gridControl1.EmbeddedNavigator.TextStringFormat = "第{0}行，共{1}行";
            this.gridControl1.Location = new Point(2, 2);
            this.gridControl1.MainView = this.gridView;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new RepositoryItem[] { this.cheIsRecommender, this.repositoryItemLookUpEdit1, this.repositoryItemLookUpEdit2 });
            this.gridControl1.Size = new Size(0x3c7, 0x19b);
            this.gridControl1.TabIndex = 1;
            this.gridControl1.ViewCollection.AddRange(new BaseView[] { this.gridView, this.retailDetailView, this.gvCashDetail, this.gvVipIntegralRecord, this.gvSalesman, this.cashDetailView, this.gridView2, this.cardView1, this.gvStoIoDetail });
            this.gridView.Appearance.ColumnFilterButton.BackColor = Color.FromArgb(0xec, 0xe8, 0xc9);
            this.gridView.Appearance.ColumnFilterButton.BorderColor = Color.FromArgb(0xec, 0xe8, 0xc9);
            this.gridView.Appearance.ColumnFilterButton.ForeColor = Color.Black;
            this.gridView.Appearance.ColumnFilterButton.Options.UseBackColor = true;
            this.gridView.Appearance.ColumnFilterButton.Options.UseBorderColor = true;
            this.gridView.Appearance.ColumnFilterButton.Options.UseForeColor = true;
            this.gridView.Appearance.ColumnFilterButtonActive.BackColor = Color.FromArgb(0xdd, 0xe7, 0xea);
            this.gridView.Appearance.ColumnFilterButtonActive.BorderColor = Color.FromArgb(0xdd, 0xe7, 0xea);
            this.gridView.Appearance.ColumnFilterButtonActive.ForeColor = Color.Black;
            this.gridView.Appearance.ColumnFilterButtonActive.Options.UseBackColor = true;
            this.gridView.Appearance.ColumnFilterButtonActive.Options.UseBorderColor = true;
            this.gridView.Appearance.ColumnFilterButtonActive.Options.UseForeColor = true;
            this.gridView.Appearance.Empty.BackColor = Color.FromArgb(0xec, 0xe8, 0xc9);
            this.gridView.Appearance.Empty.BackColor2 = Color.White;
            this.gridView.Appearance.Empty.Options.UseBackColor = true;
            this.gridView.Appearance.EvenRow.BackColor = Color.FromArgb(0xdd, 0xe7, 0xea);
            this.gridView.Appearance.EvenRow.BorderColor = Color.FromArgb(0xdd, 0xe7, 0xea);
            this.gridView.Appearance.EvenRow.ForeColor = Color.Black;
            this.gridView.Appearance.EvenRow.Options.UseBackColor = true;
            this.gridView.Appearance.EvenRow.Options.UseBorderColor = true;
            this.gridView.Appearance.EvenRow.Options.UseForeColor = true;
            this.gridView.Appearance.FilterCloseButton.BackColor = Color.FromArgb(0xd8, 0xd1, 0xb3);
            this.gridView.Appearance.FilterCloseButton.BorderColor = Color.FromArgb(0xd8, 0xd1, 0xb3);
            this.gridView.Appearance.FilterCloseButton.ForeColor = Color.Black;
            this.gridView.Appearance.FilterCloseButton.Options.UseBackColor = true;
            this.gridView.Appearance.FilterCloseButton.Options.UseBorderColor = true;
            this.gridView.Appearance.FilterCloseButton.Options.UseForeColor = true;
            this.gridView.Appearance.FilterPanel.BackColor = Color.FromArgb(0xec, 0xe8, 0xc9);
            this.gridView.Appearance.FilterPanel.BackColor2 = Color.White;
            this.gridView.Appearance.FilterPanel.ForeColor = Color.Black;
            this.gridView.Appearance.FilterPanel.Options.UseBackColor = true;
            this.gridView.Appearance.FilterPanel.Options.UseForeColor = true;
            this.gridView.Appearance.FixedLine.BackColor = Color.FromArgb(0x7a, 0x72, 0x71);
            this.gridView.Appearance.FixedLine.Options.UseBackColor = true;
            this.gridView.Appearance.FocusedCell.BackColor = Color.White;
            this.gridView.Appearance.FocusedCell.ForeColor = Color.Black;
            this.gridView.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gridView.Appearance.FocusedCell.Options.UseForeColor = true;
            this.gridView.Appearance.FocusedRow.BackColor = Color.FromArgb(200, 0xc0, 0x9d);
            this.gridView.Appearance.FocusedRow.BorderColor = Color.FromArgb(0xe2, 0xdb, 0xbc);
            this.gridView.Appearance.FocusedRow.ForeColor = Color.Black;
            this.gridView.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridView.Appearance.FocusedRow.Options.UseBorderColor = true;
            this.gridView.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridView.Appearance.FooterPanel.BackColor = Color.FromArgb(0xd8, 0xd1, 170);
            this.gridView.Appearance.FooterPanel.BorderColor = Color.FromArgb(0xd8, 0xd1, 170);
            this.gridView.Appearance.FooterPanel.ForeColor = Color.Black;
            this.gridView.Appearance.FooterPanel.Options.UseBackColor = true;
            this.gridView.Appearance.FooterPanel.Options.UseBorderColor = true;
            this.gridView.Appearance.FooterPanel.Options.UseForeColor = true;
            this.gridView.Appearance.GroupButton.BackColor = Color.FromArgb(0xd8, 0xd1, 0xb3);
            this.gridView.Appearance.GroupButton.BorderColor = Color.FromArgb(0xd8, 0xd1, 0xb3);
            this.gridView.Appearance.GroupButton.Options.UseBackColor = true;
            this.gridView.Appearance.GroupButton.Options.UseBorderColor = true;
            this.gridView.Appearance.GroupFooter.BackColor = Color.FromArgb(0xec, 0xe8, 0xc9);
            this.gridView.Appearance.GroupFooter.BorderColor = Color.FromArgb(0xec, 0xe8, 0xc9);
            this.gridView.Appearance.GroupFooter.ForeColor = Color.Black;
            this.gridView.Appearance.GroupFooter.Options.UseBackColor = true;
            this.gridView.Appearance.GroupFooter.Options.UseBorderColor = true;
            this.gridView.Appearance.GroupFooter.Options.UseForeColor = true;
            this.gridView.Appearance.GroupPanel.BackColor = Color.FromArgb(0xf6, 0xf2, 0xd5);
            this.gridView.Appearance.GroupPanel.BackColor2 = Color.White;
            this.gridView.Appearance.GroupPanel.ForeColor = Color.Black;
            this.gridView.Appearance.GroupPanel.Options.UseBackColor = true;
            this.gridView.Appearance.GroupPanel.Options.UseForeColor = true;
            this.gridView.Appearance.GroupRow.BackColor = Color.FromArgb(0xec, 0xe8, 0xc9);
            this.gridView.Appearance.GroupRow.BorderColor = Color.FromArgb(0xec, 0xe8, 0xc9);
            this.gridView.Appearance.GroupRow.ForeColor = Color.Black;
            this.gridView.Appearance.GroupRow.Options.UseBackColor = true;
            this.gridView.Appearance.GroupRow.Options.UseBorderColor = true;
            this.gridView.Appearance.GroupRow.Options.UseForeColor = true;
            this.gridView.Appearance.HeaderPanel.BackColor = Color.FromArgb(0xd8, 0xd1, 170);
            this.gridView.Appearance.HeaderPanel.BorderColor = Color.FromArgb(0xd8, 0xd1, 170);
            this.gridView.Appearance.HeaderPanel.ForeColor = Color.Black;
            this.gridView.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.gridView.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.gridView.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.gridView.Appearance.HideSelectionRow.BackColor = Color.FromArgb(0xed, 230, 0xcb);
            this.gridView.Appearance.HideSelectionRow.BorderColor = Color.FromArgb(0xed, 230, 0xcb);
            this.gridView.Appearance.HideSelectionRow.ForeColor = Color.Black;
            this.gridView.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridView.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.gridView.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridView.Appearance.HorzLine.BackColor = Color.FromArgb(0xd8, 0xd1, 170);
            this.gridView.Appearance.HorzLine.Options.UseBackColor = true;
            this.gridView.Appearance.OddRow.BackColor = Color.FromArgb(0xf2, 0xf4, 0xec);
            this.gridView.Appearance.OddRow.BorderColor = Color.FromArgb(0xf2, 0xf4, 0xec);
            this.gridView.Appearance.OddRow.ForeColor = Color.Black;
            this.gridView.Appearance.OddRow.Options.UseBackColor = true;
            this.gridView.Appearance.OddRow.Options.UseBorderColor = true;
            this.gridView.Appearance.OddRow.Options.UseForeColor = true;
            this.gridView.Appearance.Preview.BackColor = Color.FromArgb(0xfb, 0xfc, 0xf7);
            this.gridView.Appearance.Preview.Font = new System.Drawing.Font("Tahoma", 7.5f);
            this.gridView.Appearance.Preview.ForeColor = Color.FromArgb(0x94, 0x94, 0x94);
            this.gridView.Appearance.Preview.Options.UseBackColor = true;
            this.gridView.Appearance.Preview.Options.UseFont = true;
            this.gridView.Appearance.Preview.Options.UseForeColor = true;
            this.gridView.Appearance.Row.BackColor = Color.FromArgb(0xf2, 0xf4, 0xec);
            this.gridView.Appearance.Row.ForeColor = Color.Black;
            this.gridView.Appearance.Row.Options.UseBackColor = true;
            this.gridView.Appearance.Row.Options.UseForeColor = true;
            this.gridView.Appearance.RowSeparator.BackColor = Color.FromArgb(0xec, 0xe8, 0xc9);
            this.gridView.Appearance.RowSeparator.BackColor2 = Color.White;
            this.gridView.Appearance.RowSeparator.Options.UseBackColor = true;
            this.gridView.Appearance.SelectedRow.BackColor = Color.FromArgb(0xdd, 0xd7, 0xbc);
            this.gridView.Appearance.SelectedRow.BorderColor = Color.FromArgb(0xed, 230, 0xcb);
            this.gridView.Appearance.SelectedRow.ForeColor = Color.Black;
            this.gridView.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridView.Appearance.SelectedRow.Options.UseBorderColor = true;
            this.gridView.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gridView.Appearance.TopNewRow.BackColor = Color.White;
            this.gridView.Appearance.TopNewRow.Options.UseBackColor = true;
            this.gridView.Appearance.VertLine.BackColor = Color.FromArgb(0xd8, 0xd1, 170);
            this.gridView.Appearance.VertLine.Options.UseBackColor = true;
            GridColumn[] columnArray3 = new GridColumn[] { this.colBillNo, this.colRemark, this.colBillDate, this.colAmount, this.colMatchedAmount, this.colCreatedTime };
            this.gridView.Columns.AddRange(columnArray3);
            this.gridView.GridControl = this.gridControl1;
            this.gridView.IndicatorWidth = 0x2a;
            this.gridView.Name = "gridView";
            this.gridView.NewItemRowText = "在这里增加新行，【向下键】确认录入内容";
            this.gridView.OptionsNavigation.AutoFocusNewRow = true;
            this.gridView.OptionsNavigation.EnterMoveNextColumn = true;
            this.gridView.OptionsView.ColumnAutoWidth = false;
            this.gridView.OptionsView.EnableAppearanceEvenRow = true;
            this.gridView.OptionsView.EnableAppearanceOddRow = true;
            this.gridView.OptionsView.ShowFooter = true;
            this.gridView.OptionsView.ShowGroupPanel = false;
            this.gridView.SortInfo.AddRange(new GridColumnSortInfo[] { new GridColumnSortInfo(this.colBillDate, ColumnSortOrder.Ascending) });
            this.colBillNo.Caption = "交易小票号码";
            this.colBillNo.FieldName = "BillNo";
            this.colBillNo.Name = "colBillNo";
            this.colBillNo.OptionsColumn.ReadOnly = true;
            this.colBillNo.Visible = true;
            this.colBillNo.VisibleIndex = 5;
            this.colBillNo.Width = 0x73;
            this.colRemark.Caption = "商品销售码";
            this.colRemark.FieldName = "Remark1";
            this.colRemark.Name = "colRemark";
            this.colRemark.OptionsColumn.ReadOnly = true;
            this.colRemark.SummaryItem.DisplayFormat = "共：{0}行";
            this.colRemark.SummaryItem.SummaryType = SummaryItemType.Count;
            this.colRemark.Visible = true;
            this.colRemark.VisibleIndex = 0;
            this.colRemark.Width = 0x7a;
            this.colBillDate.Caption = "记账日期";
            this.colBillDate.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.colBillDate.DisplayFormat.FormatType = FormatType.DateTime;
            this.colBillDate.FieldName = "BillDate";
            this.colBillDate.Name = "colBillDate";
            this.colBillDate.OptionsColumn.ReadOnly = true;
            this.colBillDate.Visible = true;
            this.colBillDate.VisibleIndex = 4;
            this.colBillDate.Width = 0x6c;
            this.colAmount.Caption = "实收金额(银行卡)";
            this.colAmount.DisplayFormat.FormatString = "{0:c}";
            this.colAmount.DisplayFormat.FormatType = FormatType.Numeric;
            this.colAmount.FieldName = "CardAmt";
            this.colAmount.Name = "colAmount";
            this.colAmount.OptionsColumn.ReadOnly = true;
            this.colAmount.SummaryItem.DisplayFormat = "{0:#.##}";
            this.colAmount.SummaryItem.SummaryType = SummaryItemType.Sum;
            this.colAmount.Visible = true;
            this.colAmount.VisibleIndex = 1;
            this.colAmount.Width = 120;
            this.colMatchedAmount.Caption = "实收金额(现金)";
            this.colMatchedAmount.FieldName = "CashAmt";
            this.colMatchedAmount.Name = "colMatchedAmount";
            this.colMatchedAmount.OptionsColumn.ReadOnly = true;
            this.colMatchedAmount.SummaryItem.DisplayFormat = "{0:#.##}";
            this.colMatchedAmount.SummaryItem.SummaryType = SummaryItemType.Sum;
            this.colMatchedAmount.Visible = true;
            this.colMatchedAmount.VisibleIndex = 2;
            this.colMatchedAmount.Width = 0x71;
            this.colCreatedTime.Caption = "交易时间";
            this.colCreatedTime.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm";
            this.colCreatedTime.DisplayFormat.FormatType = FormatType.DateTime;
            this.colCreatedTime.FieldName = "CreatedTime";
            this.colCreatedTime.Name = "colCreatedTime";
            this.colCreatedTime.OptionsColumn.ReadOnly = true;
            this.colCreatedTime.Visible = true;
            this.colCreatedTime.VisibleIndex = 3;
            this.colCreatedTime.Width = 120;
            this.cheIsRecommender.AutoHeight = false;
            this.cheIsRecommender.Name = "cheIsRecommender";
            this.cheIsRecommender.ValueChecked = 1;
            this.cheIsRecommender.ValueUnchecked = 0;
            this.repositoryItemLookUpEdit2.AutoHeight = false;
            this.repositoryItemLookUpEdit2.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.repositoryItemLookUpEdit2.DisplayMember = "Color";
            this.repositoryItemLookUpEdit2.Name = "repositoryItemLookUpEdit2";
            this.repositoryItemLookUpEdit2.NullText = "";
            this.repositoryItemLookUpEdit2.ValueMember = "ColorId";
            GridColumn[] columnArray4 = new GridColumn[] {
                this.colGoodsNoOfG, this.colGoodsNameOfG, 
                this.colColor1, this.colSizeValue1, this.colOriginalSalePrice1, this.colDiscount1, this.colSalePrice1, this.colHangPriceOfG, this.colQty1, this.colAmount1, this.colProperty1, this.colProperty2, 
                this.colProperty3
             };
            this.retailDetailView.Columns.AddRange(columnArray4);
            this.retailDetailView.GridControl = this.gridControl1;
            this.retailDetailView.Name = "retailDetailView";
            this.retailDetailView.OptionsView.ColumnAutoWidth = false;
            this.retailDetailView.OptionsView.ShowFooter = true;
            this.retailDetailView.OptionsView.ShowGroupPanel = false;
            this.retailDetailView.ViewCaption = "零售单明细";
            this.colGoodsNoOfG.Caption = "商品编号";
            this.colGoodsNoOfG.FieldName = "GoodsNoOfG";
            this.colGoodsNoOfG.Name = "colGoodsNoOfG";
            this.colGoodsNoOfG.OptionsColumn.ReadOnly = true;
            this.colGoodsNoOfG.SummaryItem.DisplayFormat = "共：{0}行";
            this.colGoodsNoOfG.SummaryItem.SummaryType = SummaryItemType.Count;
            this.colGoodsNoOfG.Visible = true;
            this.colGoodsNoOfG.VisibleIndex = 0;
            this.colGoodsNoOfG.Width = 0x59;
            this.colGoodsNameOfG.Caption = "商品名称";
            this.colGoodsNameOfG.FieldName = "GoodsNameOfG";
            this.colGoodsNameOfG.Name = "colGoodsNameOfG";
            this.colGoodsNameOfG.OptionsColumn.ReadOnly = true;
            this.colGoodsNameOfG.Visible = true;
            this.colGoodsNameOfG.VisibleIndex = 1;
            this.colGoodsNameOfG.Width = 0x77;
            this.colColor1.Caption = "颜色";
            this.colColor1.ColumnEdit = this.repositoryItemLookUpEdit2;
            this.colColor1.FieldName = "Color";
            this.colColor1.Name = "colColor1";
            this.colColor1.OptionsColumn.ReadOnly = true;
            this.colColor1.Visible = true;
            this.colColor1.VisibleIndex = 2;
            this.colColor1.Width = 0x36;
            this.colSizeValue1.Caption = "尺码";
            this.colSizeValue1.FieldName = "SizeValue";
            this.colSizeValue1.Name = "colSizeValue1";
            this.colSizeValue1.OptionsColumn.ReadOnly = true;
            this.colSizeValue1.Visible = true;
            this.colSizeValue1.VisibleIndex = 3;
            this.colSizeValue1.Width = 56;
            this.colOriginalSalePrice1.Caption = "原价";
            this.colOriginalSalePrice1.FieldName = "OriginalSalePrice";
            this.colOriginalSalePrice1.Name = "colOriginalSalePrice1";
            this.colOriginalSalePrice1.OptionsColumn.ReadOnly = true;
            this.colOriginalSalePrice1.Visible = true;
            this.colOriginalSalePrice1.VisibleIndex = 7;
            this.colDiscount1.Caption = "折扣率";
            this.colDiscount1.DisplayFormat.FormatString = "{0:p}";
            this.colDiscount1.DisplayFormat.FormatType = FormatType.Numeric;
            this.colDiscount1.FieldName = "Discount";
            this.colDiscount1.Name = "colDiscount1";
            this.colDiscount1.OptionsColumn.ReadOnly = true;
            this.colDiscount1.Visible = true;
            this.colDiscount1.VisibleIndex = 8;
            this.colSalePrice1.Caption = "零售价";
            this.colSalePrice1.FieldName = "SalePrice";
            this.colSalePrice1.Name = "colSalePrice1";
            this.colSalePrice1.OptionsColumn.ReadOnly = true;
            this.colSalePrice1.Visible = true;
            this.colSalePrice1.VisibleIndex = 9;
            this.colSalePrice1.Width = 80;
            this.colHangPriceOfG.Caption = "吊牌价";
            this.colHangPriceOfG.FieldName = "HangPriceOfG";
            this.colHangPriceOfG.Name = "colHangPriceOfG";
            this.colHangPriceOfG.Visible = true;
            this.colHangPriceOfG.VisibleIndex = 12;
            this.colQty1.Caption = "数量";
            this.colQty1.FieldName = "Qty";
            this.colQty1.Name = "colQty1";
            this.colQty1.OptionsColumn.ReadOnly = true;
            this.colQty1.SummaryItem.SummaryType = SummaryItemType.Sum;
            this.colQty1.Visible = true;
            this.colQty1.VisibleIndex = 10;
            this.colAmount1.Caption = "金额";
            this.colAmount1.FieldName = "Amount";
            this.colAmount1.Name = "colAmount1";
            this.colAmount1.OptionsColumn.ReadOnly = true;
            this.colAmount1.SummaryItem.SummaryType = SummaryItemType.Sum;
            this.colAmount1.Visible = true;
            this.colAmount1.VisibleIndex = 11;
            this.colProperty1.Caption = "Property1";
            this.colProperty1.FieldName = "Property1";
            this.colProperty1.Name = "colProperty1";
            this.colProperty1.OptionsColumn.ReadOnly = true;
            this.colProperty1.Visible = true;
            this.colProperty1.VisibleIndex = 4;
            this.colProperty2.Caption = "Property2";
            this.colProperty2.FieldName = "Property2";
            this.colProperty2.Name = "colProperty2";
            this.colProperty2.OptionsColumn.ReadOnly = true;
            this.colProperty2.Visible = true;
            this.colProperty2.VisibleIndex = 5;
            this.colProperty3.Caption = "Property3";
            this.colProperty3.FieldName = "Property3";
            this.colProperty3.Name = "colProperty3";
            this.colProperty3.OptionsColumn.ReadOnly = true;
            this.colProperty3.Visible = true;
            this.colProperty3.VisibleIndex = 6;
            GridColumn[] columnArray5 = new GridColumn[] { this.colCashTimeText, this.colCashBy, this.colReceivableAmount, this.colFactAmount, this.colReceivedAmount, this.colDibsAmount, this.colRemark1, this.colPayTypeId };
            this.gvCashDetail.Columns.AddRange(columnArray5);
            this.gvCashDetail.GridControl = this.gridControl1;
            this.gvCashDetail.Name = "gvCashDetail";
            this.gvCashDetail.OptionsView.ColumnAutoWidth = false;
            this.gvCashDetail.OptionsView.ShowFooter = true;
            this.gvCashDetail.OptionsView.ShowGroupPanel = false;
            this.gvCashDetail.ViewCaption = "收银明细";
            this.colCashTimeText.Caption = "收款时间";
            this.colCashTimeText.FieldName = "CashTimeText";
            this.colCashTimeText.Name = "colCashTimeText";
            this.colCashTimeText.OptionsColumn.ReadOnly = true;
            this.colCashTimeText.Visible = true;
            this.colCashTimeText.VisibleIndex = 0;
            this.colCashTimeText.Width = 0x6b;
            this.colCashBy.Caption = "收款员";
            this.colCashBy.FieldName = "CashBy";
            this.colCashBy.Name = "colCashBy";
            this.colCashBy.OptionsColumn.ReadOnly = true;
            this.colCashBy.Visible = true;
            this.colCashBy.VisibleIndex = 1;
            this.colCashBy.Width = 100;
            this.colReceivableAmount.Caption = "应收";
            this.colReceivableAmount.FieldName = "ReceivableAmount";
            this.colReceivableAmount.Name = "colReceivableAmount";
            this.colReceivableAmount.OptionsColumn.ReadOnly = true;
            this.colReceivableAmount.SummaryItem.DisplayFormat = "{0:c2}";
            this.colReceivableAmount.SummaryItem.SummaryType = SummaryItemType.Sum;
            this.colReceivableAmount.Visible = true;
            this.colReceivableAmount.VisibleIndex = 2;
            this.colReceivableAmount.Width = 0x55;
            this.colFactAmount.Caption = "实收";
            this.colFactAmount.FieldName = "FactAmount";
            this.colFactAmount.Name = "colFactAmount";
            this.colFactAmount.OptionsColumn.ReadOnly = true;
            this.colFactAmount.SummaryItem.DisplayFormat = "{0:c2}";
            this.colFactAmount.SummaryItem.SummaryType = SummaryItemType.Sum;
            this.colFactAmount.Visible = true;
            this.colFactAmount.VisibleIndex = 3;
            this.colFactAmount.Width = 0x62;
            this.colReceivedAmount.Caption = "收到";
            this.colReceivedAmount.FieldName = "ReceivedAmount";
            this.colReceivedAmount.Name = "colReceivedAmount";
            this.colReceivedAmount.OptionsColumn.ReadOnly = true;
            this.colReceivedAmount.SummaryItem.DisplayFormat = "{0:c2}";
            this.colReceivedAmount.SummaryItem.SummaryType = SummaryItemType.Sum;
            this.colReceivedAmount.Visible = true;
            this.colReceivedAmount.VisibleIndex = 4;
            this.colReceivedAmount.Width = 0x5d;
            this.colDibsAmount.Caption = "找零";
            this.colDibsAmount.FieldName = "DibsAmount";
            this.colDibsAmount.Name = "colDibsAmount";
            this.colDibsAmount.OptionsColumn.ReadOnly = true;
            this.colDibsAmount.SummaryItem.DisplayFormat = "{0:c2}";
            this.colDibsAmount.SummaryItem.SummaryType = SummaryItemType.Sum;
            this.colDibsAmount.Visible = true;
            this.colDibsAmount.VisibleIndex = 5;
            this.colDibsAmount.Width = 0x67;
            this.colRemark1.Caption = "备注";
            this.colRemark1.FieldName = "Remark";
            this.colRemark1.Name = "colRemark1";
            this.colRemark1.OptionsColumn.ReadOnly = true;
            this.colRemark1.Visible = true;
            this.colRemark1.VisibleIndex = 7;
            this.colRemark1.Width = 0x7a;
            this.colPayTypeId.Caption = "收款方式";
            this.colPayTypeId.FieldName = "PayTypeId";
            this.colPayTypeId.Name = "colPayTypeId";
            this.colPayTypeId.OptionsColumn.ReadOnly = true;
            this.colPayTypeId.Visible = true;
            this.colPayTypeId.VisibleIndex = 6;
            this.colPayTypeId.Width = 0x57;
            GridColumn[] columnArray6 = new GridColumn[] { this.colAddIntegral, this.colMinusIntegral, this.colRetailIntegral, this.colCurIntegral, this.colIntegralAmount, this.colIsRecommender, this.colVipNameOfVi1, this.colVipNoOfVi1, this.colRetailAmount };
            this.gvVipIntegralRecord.Columns.AddRange(columnArray6);
            this.gvVipIntegralRecord.GridControl = this.gridControl1;
            this.gvVipIntegralRecord.Name = "gvVipIntegralRecord";
            this.gvVipIntegralRecord.OptionsView.ColumnAutoWidth = false;
            this.gvVipIntegralRecord.OptionsView.ShowGroupPanel = false;
            this.gvVipIntegralRecord.ViewCaption = "Vip积分记录";
            this.colAddIntegral.Caption = "零售消费积分";
            this.colAddIntegral.FieldName = "AddIntegral";
            this.colAddIntegral.Name = "colAddIntegral";
            this.colAddIntegral.OptionsColumn.ReadOnly = true;
            this.colAddIntegral.Visible = true;
            this.colAddIntegral.VisibleIndex = 3;
            this.colAddIntegral.Width = 0x5e;
            this.colMinusIntegral.Caption = "积分转现金使用积分";
            this.colMinusIntegral.FieldName = "MinusIntegral";
            this.colMinusIntegral.Name = "colMinusIntegral";
            this.colMinusIntegral.OptionsColumn.ReadOnly = true;
            this.colMinusIntegral.Visible = true;
            this.colMinusIntegral.VisibleIndex = 4;
            this.colMinusIntegral.Width = 0x7d;
            this.colRetailIntegral.Caption = "积分变化";
            this.colRetailIntegral.FieldName = "RetailIntegral";
            this.colRetailIntegral.Name = "colRetailIntegral";
            this.colRetailIntegral.OptionsColumn.ReadOnly = true;
            this.colRetailIntegral.Visible = true;
            this.colRetailIntegral.VisibleIndex = 5;
            this.colRetailIntegral.Width = 70;
            this.colCurIntegral.Caption = "当前积分";
            this.colCurIntegral.FieldName = "CurIntegral";
            this.colCurIntegral.Name = "colCurIntegral";
            this.colCurIntegral.OptionsColumn.ReadOnly = true;
            this.colCurIntegral.Visible = true;
            this.colCurIntegral.VisibleIndex = 6;
            this.colCurIntegral.Width = 70;
            this.colIntegralAmount.Caption = "积分金额";
            this.colIntegralAmount.FieldName = "IntegralAmount";
            this.colIntegralAmount.Name = "colIntegralAmount";
            this.colIntegralAmount.OptionsColumn.ReadOnly = true;
            this.colIntegralAmount.Visible = true;
            this.colIntegralAmount.VisibleIndex = 7;
            this.colIntegralAmount.Width = 100;
            this.colIsRecommender.Caption = "推荐人";
            this.colIsRecommender.ColumnEdit = this.cheIsRecommender;
            this.colIsRecommender.FieldName = "IsRecommender";
            this.colIsRecommender.Name = "colIsRecommender";
            this.colIsRecommender.OptionsColumn.ReadOnly = true;
            this.colIsRecommender.Visible = true;
            this.colIsRecommender.VisibleIndex = 2;
            this.colIsRecommender.Width = 0x3a;
            this.colVipNameOfVi1.Caption = "Vip姓名";
            this.colVipNameOfVi1.FieldName = "VipNameOfVi";
            this.colVipNameOfVi1.Name = "colVipNameOfVi1";
            this.colVipNameOfVi1.OptionsColumn.ReadOnly = true;
            this.colVipNameOfVi1.Visible = true;
            this.colVipNameOfVi1.VisibleIndex = 1;
            this.colVipNameOfVi1.Width = 80;
            this.colVipNoOfVi1.Caption = "Vip编号";
            this.colVipNoOfVi1.FieldName = "VipNoOfVi";
            this.colVipNoOfVi1.Name = "colVipNoOfVi1";
            this.colVipNoOfVi1.OptionsColumn.ReadOnly = true;
            this.colVipNoOfVi1.Visible = true;
            this.colVipNoOfVi1.VisibleIndex = 0;
            this.colVipNoOfVi1.Width = 130;
            this.colRetailAmount.Caption = "零售金额";
            this.colRetailAmount.FieldName = "RetailAmount";
            this.colRetailAmount.Name = "colRetailAmount";
            this.colRetailAmount.OptionsColumn.ReadOnly = true;
            this.colRetailAmount.Visible = true;
            this.colRetailAmount.VisibleIndex = 8;
            this.colRetailAmount.Width = 0x54;
            GridColumn[] columnArray7 = new GridColumn[] { this.colRatio, this.colEmpNoOfE, this.colEmpNameOfE, this.colIsPrimarySalesmanBool };
            this.gvSalesman.Columns.AddRange(columnArray7);
            this.gvSalesman.GridControl = this.gridControl1;
            this.gvSalesman.Name = "gvSalesman";
            this.gvSalesman.OptionsView.ColumnAutoWidth = false;
            this.gvSalesman.OptionsView.ShowFooter = true;
            this.gvSalesman.OptionsView.ShowGroupPanel = false;
            this.gvSalesman.ViewCaption = "业务员";
            this.colRatio.Caption = "分配比例";
            this.colRatio.FieldName = "Ratio";
            this.colRatio.Name = "colRatio";
            this.colRatio.OptionsColumn.ReadOnly = true;
            this.colRatio.Visible = true;
            this.colRatio.VisibleIndex = 2;
            this.colRatio.Width = 110;
            this.colEmpNoOfE.Caption = "工号";
            this.colEmpNoOfE.FieldName = "EmpNoOfE";
            this.colEmpNoOfE.Name = "colEmpNoOfE";
            this.colEmpNoOfE.OptionsColumn.ReadOnly = true;
            this.colEmpNoOfE.Visible = true;
            this.colEmpNoOfE.VisibleIndex = 0;
            this.colEmpNoOfE.Width = 0x7e;
            this.colEmpNameOfE.Caption = "姓名";
            this.colEmpNameOfE.FieldName = "EmpNameOfE";
            this.colEmpNameOfE.Name = "colEmpNameOfE";
            this.colEmpNameOfE.OptionsColumn.ReadOnly = true;
            this.colEmpNameOfE.Visible = true;
            this.colEmpNameOfE.VisibleIndex = 1;
            this.colEmpNameOfE.Width = 0x6d;
            this.colIsPrimarySalesmanBool.Caption = "主业务员";
            this.colIsPrimarySalesmanBool.FieldName = "IsPrimarySalesmanBool";
            this.colIsPrimarySalesmanBool.Name = "colIsPrimarySalesmanBool";
            this.colIsPrimarySalesmanBool.OptionsColumn.ReadOnly = true;
            this.colIsPrimarySalesmanBool.Visible = true;
            this.colIsPrimarySalesmanBool.VisibleIndex = 3;
            this.colIsPrimarySalesmanBool.Width = 0x6a;
            this.cashDetailView.GridControl = this.gridControl1;
            this.cashDetailView.Name = "cashDetailView";
            this.gridView2.Appearance.ColumnFilterButton.BackColor = Color.FromArgb(0xec, 0xe8, 0xc9);
            this.gridView2.Appearance.ColumnFilterButton.BorderColor = Color.FromArgb(0xec, 0xe8, 0xc9);
            this.gridView2.Appearance.ColumnFilterButton.ForeColor = Color.Black;
            this.gridView2.Appearance.ColumnFilterButton.Options.UseBackColor = true;
            this.gridView2.Appearance.ColumnFilterButton.Options.UseBorderColor = true;
            this.gridView2.Appearance.ColumnFilterButton.Options.UseForeColor = true;
            this.gridView2.Appearance.ColumnFilterButtonActive.BackColor = Color.FromArgb(0xdd, 0xe7, 0xea);
            this.gridView2.Appearance.ColumnFilterButtonActive.BorderColor = Color.FromArgb(0xdd, 0xe7, 0xea);
            this.gridView2.Appearance.ColumnFilterButtonActive.ForeColor = Color.Black;
            this.gridView2.Appearance.ColumnFilterButtonActive.Options.UseBackColor = true;
            this.gridView2.Appearance.ColumnFilterButtonActive.Options.UseBorderColor = true;
            this.gridView2.Appearance.ColumnFilterButtonActive.Options.UseForeColor = true;
            this.gridView2.Appearance.Empty.BackColor = Color.FromArgb(0xec, 0xe8, 0xc9);
            this.gridView2.Appearance.Empty.BackColor2 = Color.White;
            this.gridView2.Appearance.Empty.Options.UseBackColor = true;
            this.gridView2.Appearance.EvenRow.BackColor = Color.FromArgb(0xdd, 0xe7, 0xea);
            this.gridView2.Appearance.EvenRow.BorderColor = Color.FromArgb(0xdd, 0xe7, 0xea);
            this.gridView2.Appearance.EvenRow.ForeColor = Color.Black;
            this.gridView2.Appearance.EvenRow.Options.UseBackColor = true;
            this.gridView2.Appearance.EvenRow.Options.UseBorderColor = true;
            this.gridView2.Appearance.EvenRow.Options.UseForeColor = true;
            this.gridView2.Appearance.FilterCloseButton.BackColor = Color.FromArgb(0xd8, 0xd1, 0xb3);
            this.gridView2.Appearance.FilterCloseButton.BorderColor = Color.FromArgb(0xd8, 0xd1, 0xb3);
            this.gridView2.Appearance.FilterCloseButton.ForeColor = Color.Black;
            this.gridView2.Appearance.FilterCloseButton.Options.UseBackColor = true;
            this.gridView2.Appearance.FilterCloseButton.Options.UseBorderColor = true;
            this.gridView2.Appearance.FilterCloseButton.Options.UseForeColor = true;
            this.gridView2.Appearance.FilterPanel.BackColor = Color.FromArgb(0xec, 0xe8, 0xc9);
            this.gridView2.Appearance.FilterPanel.BackColor2 = Color.White;
            this.gridView2.Appearance.FilterPanel.ForeColor = Color.Black;
            this.gridView2.Appearance.FilterPanel.Options.UseBackColor = true;
            this.gridView2.Appearance.FilterPanel.Options.UseForeColor = true;
            this.gridView2.Appearance.FixedLine.BackColor = Color.FromArgb(0x7a, 0x72, 0x71);
            this.gridView2.Appearance.FixedLine.Options.UseBackColor = true;
            this.gridView2.Appearance.FocusedCell.BackColor = Color.White;
            this.gridView2.Appearance.FocusedCell.ForeColor = Color.Black;
            this.gridView2.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gridView2.Appearance.FocusedCell.Options.UseForeColor = true;
            this.gridView2.Appearance.FocusedRow.BackColor = Color.FromArgb(200, 0xc0, 0x9d);
            this.gridView2.Appearance.FocusedRow.BorderColor = Color.FromArgb(0xe2, 0xdb, 0xbc);
            this.gridView2.Appearance.FocusedRow.ForeColor = Color.Black;
            this.gridView2.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridView2.Appearance.FocusedRow.Options.UseBorderColor = true;
            this.gridView2.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridView2.Appearance.FooterPanel.BackColor = Color.FromArgb(0xd8, 0xd1, 170);
            this.gridView2.Appearance.FooterPanel.BorderColor = Color.FromArgb(0xd8, 0xd1, 170);
            this.gridView2.Appearance.FooterPanel.ForeColor = Color.Black;
            this.gridView2.Appearance.FooterPanel.Options.UseBackColor = true;
            this.gridView2.Appearance.FooterPanel.Options.UseBorderColor = true;
            this.gridView2.Appearance.FooterPanel.Options.UseForeColor = true;
            this.gridView2.Appearance.GroupButton.BackColor = Color.FromArgb(0xd8, 0xd1, 0xb3);
            this.gridView2.Appearance.GroupButton.BorderColor = Color.FromArgb(0xd8, 0xd1, 0xb3);
            this.gridView2.Appearance.GroupButton.Options.UseBackColor = true;
            this.gridView2.Appearance.GroupButton.Options.UseBorderColor = true;
            this.gridView2.Appearance.GroupFooter.BackColor = Color.FromArgb(0xec, 0xe8, 0xc9);
            this.gridView2.Appearance.GroupFooter.BorderColor = Color.FromArgb(0xec, 0xe8, 0xc9);
            this.gridView2.Appearance.GroupFooter.ForeColor = Color.Black;
            this.gridView2.Appearance.GroupFooter.Options.UseBackColor = true;
            this.gridView2.Appearance.GroupFooter.Options.UseBorderColor = true;
            this.gridView2.Appearance.GroupFooter.Options.UseForeColor = true;
            this.gridView2.Appearance.GroupPanel.BackColor = Color.FromArgb(0xf6, 0xf2, 0xd5);
            this.gridView2.Appearance.GroupPanel.BackColor2 = Color.White;
            this.gridView2.Appearance.GroupPanel.ForeColor = Color.Black;
            this.gridView2.Appearance.GroupPanel.Options.UseBackColor = true;
            this.gridView2.Appearance.GroupPanel.Options.UseForeColor = true;
            this.gridView2.Appearance.GroupRow.BackColor = Color.FromArgb(0xec, 0xe8, 0xc9);
            this.gridView2.Appearance.GroupRow.BorderColor = Color.FromArgb(0xec, 0xe8, 0xc9);
            this.gridView2.Appearance.GroupRow.ForeColor = Color.Black;
            this.gridView2.Appearance.GroupRow.Options.UseBackColor = true;
            this.gridView2.Appearance.GroupRow.Options.UseBorderColor = true;
            this.gridView2.Appearance.GroupRow.Options.UseForeColor = true;
            this.gridView2.Appearance.HeaderPanel.BackColor = Color.FromArgb(0xd8, 0xd1, 170);
            this.gridView2.Appearance.HeaderPanel.BorderColor = Color.FromArgb(0xd8, 0xd1, 170);
            this.gridView2.Appearance.HeaderPanel.ForeColor = Color.Black;
            this.gridView2.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.gridView2.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.gridView2.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.gridView2.Appearance.HideSelectionRow.BackColor = Color.FromArgb(0xed, 230, 0xcb);
            this.gridView2.Appearance.HideSelectionRow.BorderColor = Color.FromArgb(0xed, 230, 0xcb);
            this.gridView2.Appearance.HideSelectionRow.ForeColor = Color.Black;
            this.gridView2.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridView2.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.gridView2.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridView2.Appearance.HorzLine.BackColor = Color.FromArgb(0xd8, 0xd1, 170);
            this.gridView2.Appearance.HorzLine.Options.UseBackColor = true;
            this.gridView2.Appearance.OddRow.BackColor = Color.FromArgb(0xf2, 0xf4, 0xec);
            this.gridView2.Appearance.OddRow.BorderColor = Color.FromArgb(0xf2, 0xf4, 0xec);
            this.gridView2.Appearance.OddRow.ForeColor = Color.Black;
            this.gridView2.Appearance.OddRow.Options.UseBackColor = true;
            this.gridView2.Appearance.OddRow.Options.UseBorderColor = true;
            this.gridView2.Appearance.OddRow.Options.UseForeColor = true;
            this.gridView2.Appearance.Preview.BackColor = Color.FromArgb(0xfb, 0xfc, 0xf7);
            this.gridView2.Appearance.Preview.Font = new System.Drawing.Font("Tahoma", 7.5f);
            this.gridView2.Appearance.Preview.ForeColor = Color.FromArgb(0x94, 0x94, 0x94);
            this.gridView2.Appearance.Preview.Options.UseBackColor = true;
            this.gridView2.Appearance.Preview.Options.UseFont = true;
            this.gridView2.Appearance.Preview.Options.UseForeColor = true;
            this.gridView2.Appearance.Row.BackColor = Color.FromArgb(0xf2, 0xf4, 0xec);
            this.gridView2.Appearance.Row.ForeColor = Color.Black;
            this.gridView2.Appearance.Row.Options.UseBackColor = true;
            this.gridView2.Appearance.Row.Options.UseForeColor = true;
            this.gridView2.Appearance.RowSeparator.BackColor = Color.FromArgb(0xec, 0xe8, 0xc9);
            this.gridView2.Appearance.RowSeparator.BackColor2 = Color.White;
            this.gridView2.Appearance.RowSeparator.Options.UseBackColor = true;
            this.gridView2.Appearance.SelectedRow.BackColor = Color.FromArgb(0xdd, 0xd7, 0xbc);
            this.gridView2.Appearance.SelectedRow.BorderColor = Color.FromArgb(0xed, 230, 0xcb);
            this.gridView2.Appearance.SelectedRow.ForeColor = Color.Black;
            this.gridView2.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridView2.Appearance.SelectedRow.Options.UseBorderColor = true;
            this.gridView2.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gridView2.Appearance.TopNewRow.BackColor = Color.White;
            this.gridView2.Appearance.TopNewRow.Options.UseBackColor = true;
            this.gridView2.Appearance.VertLine.BackColor = Color.FromArgb(0xd8, 0xd1, 170);
            this.gridView2.Appearance.VertLine.Options.UseBackColor = true;
            GridColumn[] columnArray8 = new GridColumn[] { this.colGoodsNoOfGoods, this.colGoodsNameOfGoods, this.gridColumn1, this.gridColumn2, this.colSalePrice, this.colColor, this.colSizeValue, this.colDiscount, this.colOriginalSalePrice };
            this.gridView2.Columns.AddRange(columnArray8);
            this.gridView2.CustomizationFormBounds = new Rectangle(0x28b, 0x133, 0xd0, 0xa1);
            this.gridView2.GridControl = this.gridControl1;
            this.gridView2.IndicatorWidth = 0x2a;
            this.gridView2.Name = "gridView2";
            this.gridView2.NewItemRowText = "在这里增加新行，【向下键】确认录入内容";
            this.gridView2.OptionsCustomization.AllowSort = false;
            this.gridView2.OptionsNavigation.AutoFocusNewRow = true;
            this.gridView2.OptionsNavigation.EnterMoveNextColumn = true;
            this.gridView2.OptionsView.ColumnAutoWidth = false;
            this.gridView2.OptionsView.EnableAppearanceEvenRow = true;
            this.gridView2.OptionsView.EnableAppearanceOddRow = true;
            this.gridView2.OptionsView.ShowFooter = true;
            this.gridView2.OptionsView.ShowGroupPanel = false;
            this.gridView2.ViewCaption = "销售商品明细";
            this.colGoodsNoOfGoods.Caption = "商品编号";
            this.colGoodsNoOfGoods.FieldName = "GoodsNoOfGoods";
            this.colGoodsNoOfGoods.Name = "colGoodsNoOfGoods";
            this.colGoodsNoOfGoods.OptionsColumn.ReadOnly = true;
            this.colGoodsNoOfGoods.OptionsFilter.AllowFilter = false;
            this.colGoodsNoOfGoods.SummaryItem.DisplayFormat = "共：{0}行";
            this.colGoodsNoOfGoods.SummaryItem.SummaryType = SummaryItemType.Count;
            this.colGoodsNoOfGoods.Visible = true;
            this.colGoodsNoOfGoods.VisibleIndex = 0;
            this.colGoodsNoOfGoods.Width = 0x58;
            this.colGoodsNameOfGoods.Caption = "商品名称";
            this.colGoodsNameOfGoods.FieldName = "GoodsNameOfGoods";
            this.colGoodsNameOfGoods.Name = "colGoodsNameOfGoods";
            this.colGoodsNameOfGoods.OptionsColumn.ReadOnly = true;
            this.colGoodsNameOfGoods.Visible = true;
            this.colGoodsNameOfGoods.VisibleIndex = 1;
            this.colGoodsNameOfGoods.Width = 0x73;
            this.gridColumn1.Caption = "数量";
            this.gridColumn1.DisplayFormat.FormatString = "{0:###,###}";
            this.gridColumn1.DisplayFormat.FormatType = FormatType.Numeric;
            this.gridColumn1.FieldName = "Qty";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.ReadOnly = true;
            this.gridColumn1.SummaryItem.DisplayFormat = "{0:###,###}";
            this.gridColumn1.SummaryItem.SummaryType = SummaryItemType.Sum;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 4;
            this.gridColumn1.Width = 0x49;
            this.gridColumn2.Caption = "金额";
            this.gridColumn2.DisplayFormat.FormatString = "{0:c}";
            this.gridColumn2.DisplayFormat.FormatType = FormatType.Numeric;
            this.gridColumn2.FieldName = "Amount";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.ReadOnly = true;
            this.gridColumn2.SummaryItem.DisplayFormat = "{0:c}";
            this.gridColumn2.SummaryItem.SummaryType = SummaryItemType.Sum;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 8;
            this.colSalePrice.Caption = "销售单价";
            this.colSalePrice.FieldName = "SalePrice";
            this.colSalePrice.Name = "colSalePrice";
            this.colSalePrice.OptionsColumn.ReadOnly = true;
            this.colSalePrice.Visible = true;
            this.colSalePrice.VisibleIndex = 7;
            this.colColor.Caption = "颜色";
            this.colColor.FieldName = "Color";
            this.colColor.Name = "colColor";
            this.colColor.OptionsColumn.ReadOnly = true;
            this.colColor.Visible = true;
            this.colColor.VisibleIndex = 2;
            this.colColor.Width = 0x42;
            this.colSizeValue.Caption = "尺码";
            this.colSizeValue.FieldName = "SizeValue";
            this.colSizeValue.Name = "colSizeValue";
            this.colSizeValue.OptionsColumn.ReadOnly = true;
            this.colSizeValue.Visible = true;
            this.colSizeValue.VisibleIndex = 3;
            this.colSizeValue.Width = 56;
            this.colDiscount.Caption = "折扣率";
            this.colDiscount.DisplayFormat.FormatString = "{0:p}";
            this.colDiscount.DisplayFormat.FormatType = FormatType.Numeric;
            this.colDiscount.FieldName = "Discount";
            this.colDiscount.Name = "colDiscount";
            this.colDiscount.OptionsColumn.ReadOnly = true;
            this.colDiscount.Visible = true;
            this.colDiscount.VisibleIndex = 6;
            this.colOriginalSalePrice.Caption = "原价";
            this.colOriginalSalePrice.FieldName = "OriginalSalePrice";
            this.colOriginalSalePrice.Name = "colOriginalSalePrice";
            this.colOriginalSalePrice.OptionsColumn.ReadOnly = true;
            this.colOriginalSalePrice.Visible = true;
            this.colOriginalSalePrice.VisibleIndex = 5;
            this.cardView1.FocusedCardTopFieldIndex = 0;
            this.cardView1.GridControl = this.gridControl1;
            this.cardView1.Name = "cardView1";
            this.labelEx2.Location = new Point(0x38, 15);
            this.labelEx2.Name = "labelEx2";
            this.labelEx2.Size = new System.Drawing.Size(0x4d, 0x18);
            this.labelEx2.TabIndex = 50;
            this.labelEx2.Text = "销售日期：";
            this.labelEx2.TextAlign = ContentAlignment.MiddleRight;
            this.labelEx6.Location = new Point(0x1b0, 15);
            this.labelEx6.Name = "labelEx6";
            this.labelEx6.Size = new System.Drawing.Size(0x41, 0x18);
            this.labelEx6.TabIndex = 0x39;
            this.labelEx6.Text = "店铺：";
            this.labelEx6.TextAlign = ContentAlignment.MiddleRight;
            this.txtBillDate.BeginDateFieldName = "BillDate1";
            this.txtBillDate.DateSelectorType = DateSelectorType.今天;
            this.txtBillDate.EditValue = "";
            this.txtBillDate.EndDateFieldName = "BillDate2";
            this.txtBillDate.EnterMoveNextControl = true;
            this.txtBillDate.FoucusColor = SystemColors.Info;
            this.txtBillDate.IsDateNull = true;
            this.txtBillDate.Location = new Point(0x8b, 0x11);
            this.txtBillDate.Name = "txtBillDate";
            this.txtBillDate.Properties.Appearance.BackColor = Color.White;
            this.txtBillDate.Properties.Appearance.Options.UseBackColor = true;
            this.txtBillDate.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.txtBillDate.ReadOnly = false;
            this.txtBillDate.Size = new System.Drawing.Size(0x111, 0x15);
            this.txtBillDate.TabIndex = 3;
            this.txtWarehouseName.EnterMoveNextControl = true;
            this.txtWarehouseName.Location = new Point(0x272, 0x11);
            this.txtWarehouseName.Name = "txtWarehouseName";
            this.txtWarehouseName.Properties.Appearance.BackColor = SystemColors.ButtonFace;
            this.txtWarehouseName.Properties.Appearance.ForeColor = SystemColors.ControlText;
            this.txtWarehouseName.Properties.Appearance.Options.UseBackColor = true;
            this.txtWarehouseName.Properties.Appearance.Options.UseForeColor = true;
            this.txtWarehouseName.Properties.ReadOnly = true;
            this.txtWarehouseName.ReadOnly = true;
            this.txtWarehouseName.Size = new System.Drawing.Size(170, 0x15);
            this.txtWarehouseName.TabIndex = 6;
            this.txtWarehouseId.AlwaysShowButton = false;
            this.txtWarehouseId.EditValue = "";
            this.txtWarehouseId.Location = new Point(0x1f7, 0x11);
            this.txtWarehouseId.Name = "txtWarehouseId";
            this.txtWarehouseId.Properties.Appearance.BackColor = Color.White;
            this.txtWarehouseId.Properties.Appearance.Options.UseBackColor = true;
            this.txtWarehouseId.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            this.txtWarehouseId.Properties.MaxLength = 20;
            this.txtWarehouseId.ReadOnly = false;
            this.txtWarehouseId.Size = new System.Drawing.Size(0x75, 0x15);
            this.txtWarehouseId.TabIndex = 5;
            this.txtWarehouseId.Tag = "";
            this.txtWarehouseId.Warehouse = null;
            this.checkIsNotSelectCC.DefaultChecked = true;
            this.checkIsNotSelectCC.EditValue = true;
            this.checkIsNotSelectCC.Location = new Point(0x322, 0x12);
            this.checkIsNotSelectCC.Name = "checkIsNotSelectCC";
            this.checkIsNotSelectCC.Properties.Appearance.BackColor = Color.Transparent;
            this.checkIsNotSelectCC.Properties.Appearance.Options.UseBackColor = true;
            this.checkIsNotSelectCC.Properties.Caption = "忽略作废单据";
            this.checkIsNotSelectCC.ReadOnly = false;
            this.checkIsNotSelectCC.Size = new System.Drawing.Size(0x85, 0x13);
            this.checkIsNotSelectCC.TabIndex = 7;
            base.AutoScaleDimensions = new SizeF(7f, 14f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new System.Drawing.Size(0x3cb, 560);
            base.Name = "DataInterfaceForm";
            this.Text = "零售数据导出";
            base.Load += new EventHandler(this.SaleBillListForm_Load);
            this.pnlBase.EndInit();
            this.pnlBase.ResumeLayout(false);
            this.pnlGrid.EndInit();
            this.pnlGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.bindingSource).EndInit();
            this.lblTitle.EndInit();
            this.gvStoIoDetail.EndInit();
            this.repositoryItemLookUpEdit1.EndInit();
            this.gridControl1.EndInit();
            this.gridView.EndInit();
            this.cheIsRecommender.EndInit();
            this.repositoryItemLookUpEdit2.EndInit();
            this.retailDetailView.EndInit();
            this.gvCashDetail.EndInit();
            this.gvVipIntegralRecord.EndInit();
            this.gvSalesman.EndInit();
            this.cashDetailView.EndInit();
            this.gridView2.EndInit();
            this.cardView1.EndInit();
            this.txtBillDate.Properties.EndInit();
            this.txtWarehouseName.Properties.EndInit();
            this.txtWarehouseId.Properties.EndInit();
            this.checkIsNotSelectCC.Properties.EndInit();
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Does nothing; removing it also requires removing the Load subscription in
        /// InitializeComponent.
        /// </summary>
        private void SaleBillListForm_Load(object sender, EventArgs e)
        {
        }
    }
}
