/*
 * Lists sales delivery notes (StoIo rows) in a master-detail grid, filters them with the editors
 * above the grid, and passes each toolbar action on to an edit form or handler once the focused
 * note's state flag allows it. Query builds a StoIoQueryRequest from the filter editors, calls
 * Rpc.Call and binds the returned StoIoList to bindingSource. The detail lines of a note are
 * fetched from StoIoHandler.Get only when its master row is expanded. The Current property, read
 * from bindingSource, is the state that every action checks. SetActionButton runs again after each
 * query, focus change, row expand and edit callback, so the toolbar follows the focused row. The
 * print actions each build a report from the focused note, and the size-layout ones first refetch
 * the note and look up colors and sizes for each goods number.
 */
namespace GARTEDOR.WholesaleUI
{
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraReports.UI;
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using GARTEDOR.BaseDocumentUI;
    using GARTEDOR.BaseUI;
    using GARTEDOR.BaseUI.Report;
    using GARTEDOR.BLL;
    using GARTEDOR.CommonData;
    using GARTEDOR.MOD;
    using GARTEDOR.MOD.LinQ;
    using GARTEDOR.Report;
    using GARTEDOR.Report.Sale;
    using GARTEDOR.RPC;
    using GARTEDOR.SelectData;
    using GARTEDOR.SelectData.SizCross;
    using GARTEDOR.SelectData.SizeCross;
    using GARTEDOR.UtilityControls;
    using GARTEDOR.UtilityTools;

    /// <summary>
    /// ListBaseForm supplies bindingSource, Toolbar, LoadForm, GetQueryRequest, ShowPreview and the
    /// layout helpers. The private methods tagged MethodProperty are the toolbar actions, and
    /// SetActionButton switches them on and off by strings such as "Audit" and "Del", which are the
    /// names of those methods.
    /// </summary>
    [ModuleInfo(ModuleName="批发管理.销售发货", IsShowInMenu=true, Sequence=2.0, Image="采购退货出库", ModuleType=ModuleTypes.ForBill), ToolbarSequence(Actions="查询,ESC:重置,|,新增")]
    public class SaleOutListForm : ListBaseForm
    {
        private IContainer components = null;
        /// <summary>
        /// Hosts gridView1 as the main view of note headers and gridView2 as the detail level,
        /// linked through the StoIoDetail relation set up in InitializeComponent.
        /// </summary>
        private GridControl gridControl1;
        private GridView gridView1;
        /// <summary>
        /// The picked employee's name is the edit value and the employee id is kept in Tag, so code
        /// that needs the id must read Tag, not EditValue.
        /// </summary>
        private ButtonEditEx beEmpId;
        private LabelEx labelEx5;
        private LabelEx labelEx2;
        private LabelEx labelEx1;
        private TextEditEx txtBillNo;
        private GridColumn colBillNo;
        private GridColumn colCreatedTime;
        private GridColumn colUpdatedTime;
        private GridColumn colUpdatedBy;
        private GridColumn colCreatedBy;
        private GridColumn colAuditedBy;
        private GridColumn colRemark;
        private GridColumn colWarehouseNameOfWarehouse;
        private GridColumn colQty;
        private GridColumn colStateNameOfState;
        private GridColumn colBillDate;
        private GridColumn colAuditedTime;
        private LabelEx labelEx6;
        private LabelEx labelEx4;
        /// <summary>
        /// The designer items use the flags NA, OP, CC and EB as values. Load then binds the combo
        /// to the server's state list through cmbStateFlag_ItemUpdate.
        /// </summary>
        private ComBoxEx cmbStateFlag;
        private BindingSource bindingState;
        private GridColumn colEmpNameOfEmp;
        private GridColumn colAmount;
        /// <summary>
        /// The designer default is the last seven days, with BillDate1 and BillDate2 as the begin
        /// and end field names. Load switches it to today.
        /// </summary>
        private DateSelector txtBillDate;
        private GridColumn colIsAccountText;
        private GridColumn colRefBillNo;
        private GridColumn colCustomerNameOfC;
        /// <summary>
        /// When checked, Query sets IsNotSelectCC and voided notes are left out. Only the formParam
        /// constructor checks it.
        /// </summary>
        private CheckEditEx ceIsSelectCC;
        private LabelEx lblSupplier;
        private CustomerButtonEdit beCustomerId;
        private WarehouseButtonEdit txtWarehouseId;
        private LabelEx labelEx3;
        private TextEditEx txtOrderNo;
        /// <summary>
        /// Detail template for one note's lines. Columns tagged "jewelry" are hidden by SetUI when
        /// the jewelry module is off.
        /// </summary>
        private GridView gridView2;
        private GridColumn colGoodsNoOfGoods;
        private GridColumn colGoodsNameOfGoods;
        private GridColumn gridColumn1;
        /// <summary>
        /// Cost unit price in the detail view. It is one of the columns HiddenCostPrice passes to
        /// SetSensitiveColumn.
        /// </summary>
        private GridColumn colPrice;
        /// <summary>
        /// Detail-level twin of colAmount. Both are bound to Amount, so HiddenSalePrice lists both
        /// to cover header and lines.
        /// </summary>
        private GridColumn colAmount1;
        private GridColumn gridColumn3;
        private GridColumn colColor;
        private GridColumn colSizeValue;
        private GridColumn colSalePrice;
        private GridColumn colCustomerNoOfC;
        private GridColumn colReturnStateNameOfRs;
        private GridColumn colReturnQty;
        private GridColumn colProperty1;
        private GridColumn colProperty2;
        private GridColumn colProperty3;
        private LabelEx labelEx7;
        /// <summary>
        /// Order-type filter filled by InitOrderTypeSource. Query reads only its SelectedIndex,
        /// never the item values.
        /// </summary>
        private ComBoxEx comBoxEx1;
        private GridColumn colHangPriceOfGoods;
        private GridColumn colHangPriceAmt;
        private GridColumn colTagAmt;
        /// <summary>
        /// Detail cost amount, bound to CostAmt like the header's colCostAmt1. Both are covered by
        /// HiddenCostPrice.
        /// </summary>
        private GridColumn colCostAmt;
        private GridColumn colCostAmt1;
        private GridColumn colSalePriceRatio;
        private GridColumn colMoneyRatio;
        private GridColumn colPaymentAmount;
        /// <summary>
        /// Editor for the detail Color column. It shows the Color field of a lookup row whose
        /// ColorId matches the cell value.
        /// </summary>
        private ColorLookUpEdit repositoryItemLookUpEdit1;
        private GridColumn colLeftAmount;
        private GridColumn colMatchedAmount;
        private GridColumn colAuxStoneCtOfJ;
        private GridColumn colAuxStoneQtyOfJ;
        private GridColumn colCertificate1NoOfJ;
        private GridColumn colColOfJ;
        private GridColumn colFinishedWeightOfJ;
        private GridColumn colGoldFinenessOfJ;
        private GridColumn colGoldWeightOfJ;
        private GridColumn colMainStoneCtOfJ;
        private GridColumn colMainStoneQtyOfJ;
        private GridColumn colPurityOfJ;
        private GridColumn colJewelrySizeOfJ;
        /// <summary>
        /// Its raw text goes into the query as GoodsNo. An empty box sends an empty string.
        /// </summary>
        private ButtonEditEx txtGoodsId;
        private LabelEx labelEx8;
        /// <summary>
        /// Shown only when BizParamConfig.HasK3Bool is on. SetUI hides it otherwise.
        /// </summary>
        private GridColumn colVoucherCreatedBool;

        /// <summary>
        /// Builds the controls only. The ignore-voided box stays unchecked and the toolbar is not
        /// adjusted until a row event or query calls SetActionButton.
        /// </summary>
        public SaleOutListForm()
        {
            this.InitializeComponent();
        }

        public SaleOutListForm(object formParam)
        {
            this.InitializeComponent();
            // Makes the first query from a form opened this way exclude voided notes.
            this.ceIsSelectCC.Checked = true;
            // Nothing is bound yet, so Current is null and SetActionButton disables every row
            // action until a query fills the list.
            this.SetActionButton();
        }

        /// <summary>
        /// Posting to accounts is allowed once per note and only after audit (OP).
        /// </summary>
        [MethodProperty(MethodName="立账", Sequence=11.0, Image="Reset")]
        private void Account()
        {
            // With no focused note the action does nothing and shows no message.
            if (this.Current != null)
            {
                if (this.Current.IsAccount == 1)
                {
                    CommonTools.ShowWarning("该销售发货单已立账，不允许再次立账！");
                }
                else if (this.Current.BillStateFlag != "OP")
                {
                    CommonTools.ShowWarning("该销售发货单未审核，不允许立账！");
                }
                else
                {
                    // Opens SaleOutEditForm in "Account" mode with the focused note as its only
                    // argument.
                    base.LoadForm(typeof(SaleOutEditForm), "Account", new object[] { this.Current });
                }
            }
        }

        [MethodProperty(MethodName="新增", Sequence=3.0)]
        private void Add()
        {
            // Needs no focused note, so it carries no state check and passes no argument.
            base.LoadForm(typeof(SaleOutEditForm), "Add", null);
        }

        /// <summary>
        /// Un-approve needs all of these: not yet received, state OP, no voucher generated, and
        /// StoIoUtil.CanAntiAudit passing for this BillId and Version. The checks run in this
        /// order, so only the first failing reason is shown.
        /// </summary>
        [MethodProperty(MethodName="弃审", Sequence=6.0)]
        private void AntiAudit()
        {
            if (this.Current != null)
            {
                // IsDelivery is checked before the state flag, so a received note gets this
                // message even when it is also audited.
                if (this.Current.IsDelivery == 1)
                {
                    CommonTools.ShowMsg("该加盟发货单已经收货，不允许弃审！");
                }
                else if (this.Current.BillStateFlag != "OP")
                {
                    CommonTools.ShowWarning("只能弃审单据状态是：[已审核]的单据！");
                }
                else if (this.Current.VoucherCreated == 1)
                {
                    CommonTools.ShowMsg("已经生成了财务凭证，不允许进行弃审操作！");
                }
                else if (StoIoUtil.CanAntiAudit(this.Current.BillId, this.Current.Version))
                {
                    base.LoadForm(typeof(SaleOutEditForm), "AntiAudit", new object[] { this.Current });
                }
            }
        }

        [MethodProperty(MethodName="审核", Sequence=5.0)]
        private void Audit()
        {
            if (this.Current != null)
            {
                // Only not-audited (NA) notes can be audited.
                if (!"NA".Equals(this.Current.BillStateFlag))
                {
                    // "NA".Equals is used, so a null flag also lands here instead of throwing.
                    CommonTools.ShowWarning("只能审核单据状态是：[未审核]的单据！");
                }
                else
                {
                    base.LoadForm(typeof(SaleOutEditForm), "Audit", new object[] { this.Current });
                }
            }
        }

        /// <summary>
        /// The name is shown in the editor and the employee id is kept in Tag.
        /// </summary>
        private void beEmpId_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            Employee employee;
            // If the picker returns false, the editor keeps its previous name and Tag.
            if (SelectEmployeeForm.Get(out employee))
            {
                this.beEmpId.EditValue = employee.EmpName;
                this.beEmpId.Tag = employee.EmpId;
            }
        }

        [MethodProperty(MethodName="作废", Sequence=7.0)]
        private void Cancel()
        {
            if (this.Current != null)
            {
                // Only not-audited (NA) notes can be voided; audited ones must be un-approved
                // first.
                if (this.Current.BillStateFlag != "NA")
                {
                    CommonTools.ShowWarning("只能作废单据状态是：[未审核]的单据！");
                }
                else
                {
                    // The focused note goes to SaleOutEditForm in "Cancel" mode. The state change
                    // itself happens outside this list.
                    base.LoadForm(typeof(SaleOutEditForm), "Cancel", new object[] { this.Current });
                }
            }
        }

        /// <summary>
        /// Maps each state into the combo box: BillStateFlag as the value, StateName as the text.
        /// </summary>
        private static void cmbStateFlag_ItemUpdate(StoBillState obj, out object value, out string text)
        {
            // Example: a state with flag "OP" and its name becomes an item whose value is "OP",
            // the same value the designer items and the action checks use.
            value = obj.BillStateFlag;
            text = obj.StateName;
        }

        [MethodProperty(MethodName="删除", Sequence=7.1)]
        private void Del()
        {
            if (this.Current != null)
            {
                // Only voided (CC) or not-audited (NA) notes can be deleted. Audited notes must be
                // un-approved first.
                if ((this.Current.BillStateFlag != "CC") && (this.Current.BillStateFlag != "NA"))
                {
                    CommonTools.ShowMsg("只有已经作废和未审核的单据才可以进行删除操作！");
                }
                else if (CommonTools.Confirm("确认删除该单据吗？", new object[0]))
                {
                    // The row is removed from the grid only after the server delete succeeds, so a
                    // failed delete leaves the list unchanged.
                    if (StoIoHandler.Delete(this.Current.BillId, this.Current.Version))
                    {
                        CommonTools.ShowMsg("删除成功！");
                        // Focus has not moved since Current was read, so the focused row handle is
                        // the note that was just deleted.
                        this.gridView1.DeleteRow(this.gridView1.FocusedRowHandle);
                    }
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                // Disposes the designer container before the base form disposes the rest.
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            // Double-clicking opens the focused note in browse mode. View ignores the call when
            // nothing is focused.
            this.View();
        }

        private void gridView1_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // Collapsing on every focus change keeps at most the focused note's details open.
            // SetActionButton then matches the toolbar to the newly focused row's state.
            this.gridView1.CollapseAllDetails();
            this.SetActionButton();
        }

        private void gridView1_MasterRowExpanding(object sender, MasterRowCanExpandEventArgs e)
        {
            // GetRow returns null for handles that are not data rows, such as group rows, and
            // those are skipped.
            StoIo row = this.gridView1.GetRow(e.RowHandle) as StoIo;
            if (row != null)
            {
                // Detail lines load lazily, on the first expand only. A row whose StoIoDetail list
                // is empty is fetched again on every expand.
                if ((row.StoIoDetail == null) || (row.StoIoDetail.Count <= 0))
                {
                    StoIoVO vo = StoIoHandler.Get(row.BillId);
                    if (vo != null)
                    {
                        // The header fields are refreshed too, not just the lines, so the grid row
                        // matches the version the lines came from.
                        row.Copy(vo.StoIo);
                        row.StoIoDetail = vo.DetailList;
                        // The expand is started again here after StoIoDetail is filled, so the
                        // detail level is built from the loaded lines. A note with no lines is not
                        // expanded, as that would start the fetch again.
                        if ((row.StoIoDetail != null) && (row.StoIoDetail.Count > 0))
                            this.gridView1.ExpandMasterRow(e.RowHandle);
                    }
                    // Runs even when Get returns null. The freshly copied header may change the
                    // state flags that drive the toolbar.
                    this.SetActionButton();
                }
            }
        }

        /// <summary>
        /// Columns passed to SetSensitiveColumn are controlled by this view permission.
        /// HiddenCostPrice covers the cost price and both cost amount columns, in header and lines.
        /// </summary>
        [ViewInfo(MethodName="成本价格及金额", ViewType=ViewTypes.Hidden)]
        internal void HiddenCostPrice()
        {
            List<GridColumn> columns = new List<GridColumn> {
                this.colPrice,
                this.colCostAmt1,
                this.colCostAmt
            };
            base.SetSensitiveColumn(columns);
        }

        /// <summary>
        /// Sale price, amounts, ratios and the received/outstanding amounts share one permission.
        /// </summary>
        [ViewInfo(MethodName="销售价格及金额", ViewType=ViewTypes.Plain)]
        internal void HiddenSalePrice()
        {
            List<GridColumn> columns = new List<GridColumn> {
                this.colSalePrice,
                this.colAmount,
                this.colAmount1,
                this.colSalePriceRatio,
                this.colMoneyRatio,
                this.colMatchedAmount,
                this.colLeftAmount
            };
            base.SetSensitiveColumn(columns);
        }

        /// <summary>
        /// The value -1 marks "all types"; Query switches on SelectedIndex, not on these values.
        /// </summary>
        private void InitOrderTypeSource()
        {
            ImageComboBoxItem allItem = new ImageComboBoxItem();
            allItem.Value = -1;
            allItem.Description = "所有类型的发货单";
            // Index 0 is this "all types" item. Query treats it the same as no selection.
            this.comBoxEx1.Properties.Items.Add(allItem);
            ImageComboBoxItem saleItem = new ImageComboBoxItem();
            saleItem.Value = 1;
            saleItem.Description = "销售发货单";
            this.comBoxEx1.Properties.Items.Add(saleItem);
            ImageComboBoxItem franchiseItem = new ImageComboBoxItem();
            franchiseItem.Value = 2;
            franchiseItem.Description = "加盟发货单";
            this.comBoxEx1.Properties.Items.Add(franchiseItem);
        }

        /// <summary>
        /// Designer layout. It places the filter editors in pnlBase.Panel1, types bindingSource to
        /// StoIoList and sorts gridView1 by BillDate, newest first. It adds gridView2 as the
        /// StoIoDetail level and adds count and sum footers. It wires the MasterRowExpanding,
        /// FocusedRowChanged, DoubleClick, beEmpId.ButtonClick and Load handlers. Columns tagged
        /// "jewelry" here are the ones SetUI hides, and gridStyleController marks the grid as
        /// read-only.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(SaleOutListForm));
            GridLevelNode node = new GridLevelNode();
            this.gridView2 = new GridView();
            this.colGoodsNoOfGoods = new GridColumn();
            this.colGoodsNameOfGoods = new GridColumn();
            this.gridColumn1 = new GridColumn();
            this.colPrice = new GridColumn();
            this.colAmount1 = new GridColumn();
            this.gridColumn3 = new GridColumn();
            this.colColor = new GridColumn();
            this.repositoryItemLookUpEdit1 = new ColorLookUpEdit();
            this.colSizeValue = new GridColumn();
            this.colSalePrice = new GridColumn();
            this.colProperty1 = new GridColumn();
            this.colProperty2 = new GridColumn();
            this.colProperty3 = new GridColumn();
            this.colHangPriceOfGoods = new GridColumn();
            this.colHangPriceAmt = new GridColumn();
            this.colCostAmt = new GridColumn();
            this.colSalePriceRatio = new GridColumn();
            this.colAuxStoneCtOfJ = new GridColumn();
            this.colAuxStoneQtyOfJ = new GridColumn();
            this.colCertificate1NoOfJ = new GridColumn();
            this.colColOfJ = new GridColumn();
            this.colFinishedWeightOfJ = new GridColumn();
            this.colGoldFinenessOfJ = new GridColumn();
            this.colGoldWeightOfJ = new GridColumn();
            this.colMainStoneCtOfJ = new GridColumn();
            this.colMainStoneQtyOfJ = new GridColumn();
            this.colPurityOfJ = new GridColumn();
            this.colJewelrySizeOfJ = new GridColumn();
            this.gridControl1 = new GridControl();
            this.gridView1 = new GridView();
            this.colBillNo = new GridColumn();
            this.colCreatedTime = new GridColumn();
            this.colUpdatedTime = new GridColumn();
            this.colUpdatedBy = new GridColumn();
            this.colCreatedBy = new GridColumn();
            this.colAuditedBy = new GridColumn();
            this.colRemark = new GridColumn();
            this.colWarehouseNameOfWarehouse = new GridColumn();
            this.colAuditedTime = new GridColumn();
            this.colQty = new GridColumn();
            this.colStateNameOfState = new GridColumn();
            this.colBillDate = new GridColumn();
            this.colEmpNameOfEmp = new GridColumn();
            this.colAmount = new GridColumn();
            this.colIsAccountText = new GridColumn();
            this.colRefBillNo = new GridColumn();
            this.colCustomerNameOfC = new GridColumn();
            this.colCustomerNoOfC = new GridColumn();
            this.colReturnStateNameOfRs = new GridColumn();
            this.colReturnQty = new GridColumn();
            this.colTagAmt = new GridColumn();
            this.colCostAmt1 = new GridColumn();
            this.colMoneyRatio = new GridColumn();
            this.colPaymentAmount = new GridColumn();
            this.colLeftAmount = new GridColumn();
            this.colMatchedAmount = new GridColumn();
            this.colVoucherCreatedBool = new GridColumn();
            this.beEmpId = new ButtonEditEx();
            this.labelEx5 = new LabelEx();
            this.labelEx2 = new LabelEx();
            this.labelEx1 = new LabelEx();
            this.txtBillNo = new TextEditEx();
            this.labelEx6 = new LabelEx();
            this.labelEx4 = new LabelEx();
            this.cmbStateFlag = new ComBoxEx();
            this.bindingState = new BindingSource();
            this.txtBillDate = new DateSelector();
            this.lblSupplier = new LabelEx();
            this.ceIsSelectCC = new CheckEditEx();
            this.txtWarehouseId = new WarehouseButtonEdit();
            this.beCustomerId = new CustomerButtonEdit();
            this.labelEx3 = new LabelEx();
            this.txtOrderNo = new TextEditEx();
            this.labelEx7 = new LabelEx();
            this.comBoxEx1 = new ComBoxEx();
            this.txtGoodsId = new ButtonEditEx();
            this.labelEx8 = new LabelEx();
            ((ISupportInitialize) this.pnlBase).BeginInit();
            this.pnlBase.SuspendLayout();
            ((ISupportInitialize) this.pnlGrid).BeginInit();
            this.pnlGrid.SuspendLayout();
            ((ISupportInitialize) this.bindingSource).BeginInit();
            ((ISupportInitialize) this.lblTitle).BeginInit();
            ((ISupportInitialize) this.gridView2).BeginInit();
            ((ISupportInitialize) this.repositoryItemLookUpEdit1).BeginInit();
            ((ISupportInitialize) this.gridControl1).BeginInit();
            ((ISupportInitialize) this.gridView1).BeginInit();
            ((ISupportInitialize) this.beEmpId.Properties).BeginInit();
            ((ISupportInitialize) this.txtBillNo.Properties).BeginInit();
            ((ISupportInitialize) this.cmbStateFlag.Properties).BeginInit();
            ((ISupportInitialize) this.bindingState).BeginInit();
            ((ISupportInitialize) this.txtBillDate.Properties).BeginInit();
            ((ISupportInitialize) this.ceIsSelectCC.Properties).BeginInit();
            ((ISupportInitialize) this.txtWarehouseId.Properties).BeginInit();
            ((ISupportInitialize) this.beCustomerId.Properties).BeginInit();
            ((ISupportInitialize) this.txtOrderNo.Properties).BeginInit();
            ((ISupportInitialize) this.comBoxEx1.Properties).BeginInit();
            ((ISupportInitialize) this.txtGoodsId.Properties).BeginInit();
            base.SuspendLayout();
            this.gridStyleController.Grid = this.gridControl1;
            this.gridStyleController.IsReadOnly = true;
            this.pnlBase.Panel1.Controls.Add(this.txtGoodsId);
            this.pnlBase.Panel1.Controls.Add(this.labelEx8);
            this.pnlBase.Panel1.Controls.Add(this.labelEx7);
            this.pnlBase.Panel1.Controls.Add(this.labelEx3);
            this.pnlBase.Panel1.Controls.Add(this.comBoxEx1);
            this.pnlBase.Panel1.Controls.Add(this.txtOrderNo);
            this.pnlBase.Panel1.Controls.Add(this.txtWarehouseId);
            this.pnlBase.Panel1.Controls.Add(this.beCustomerId);
            this.pnlBase.Panel1.Controls.Add(this.ceIsSelectCC);
            this.pnlBase.Panel1.Controls.Add(this.txtBillDate);
            this.pnlBase.Panel1.Controls.Add(this.lblSupplier);
            this.pnlBase.Panel1.Controls.Add(this.cmbStateFlag);
            this.pnlBase.Panel1.Controls.Add(this.labelEx4);
            this.pnlBase.Panel1.Controls.Add(this.beEmpId);
            this.pnlBase.Panel1.Controls.Add(this.labelEx6);
            this.pnlBase.Panel1.Controls.Add(this.labelEx5);
            this.pnlBase.Panel1.Controls.Add(this.labelEx2);
            this.pnlBase.Panel1.Controls.Add(this.labelEx1);
            this.pnlBase.Panel1.Controls.Add(this.txtBillNo);
            this.pnlBase.Size = new Size(0x463, 0x72);
            this.pnlBase.SplitterPosition = 0x2d;
            this.pnlGrid.Controls.Add(this.gridControl1);
            this.pnlGrid.Location = new Point(0, 0xcc);
            this.pnlGrid.Size = new Size(0x463, 0x1b4);
            this.bindingSource.DataSource = typeof(StoIoList);
            this.lblTitle.Caption = "销售发货单管理";
            this.lblTitle.Location = new Point(0, 0x27);
            this.lblTitle.Size = new Size(0x463, 0x33);
            base.ImageList16.ImageStream = (ImageListStreamer) resources.GetObject("ImageList16.ImageStream");
            base.ImageList16.Images.SetKeyName(0, "(07,42).png");
            base.ImageList16.Images.SetKeyName(1, "(08,33).png");
            base.ImageList16.Images.SetKeyName(2, "(10,35).png");
            base.ImageList16.Images.SetKeyName(3, "(11,18).png");
            base.ImageList16.Images.SetKeyName(4, "(13,03).png");
            base.ImageList16.Images.SetKeyName(5, "(14,37).png");
            base.ImageList16.Images.SetKeyName(6, "(14,45).png");
            base.ImageList16.Images.SetKeyName(7, "(16,43).png");
            base.ImageList16.Images.SetKeyName(8, "(21,47).png");
            base.ImageList16.Images.SetKeyName(9, "(25,28).png");
            base.ImageList16.Images.SetKeyName(10, "(32,02).png");
            base.ImageList16.Images.SetKeyName(11, "(32,13).png");
            base.ImageList16.Images.SetKeyName(12, "(38,05).png");
            base.ImageList16.Images.SetKeyName(13, "(42,46).png");
            base.ImageList16.Images.SetKeyName(14, "(47,06).png");
            base.ImageList16.Images.SetKeyName(15, "mail.png");
            base.ImageList16.Images.SetKeyName(0x10, "Name.png");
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
            this.gridView2.Appearance.Preview.Font = new Font("Tahoma", 7.5f);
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
            this.gridView2.Columns.AddRange(new GridColumn[] { 
                this.colGoodsNoOfGoods, this.colGoodsNameOfGoods, this.gridColumn1, this.colPrice, this.colAmount1, this.gridColumn3, this.colColor, this.colSizeValue, this.colSalePrice, this.colProperty1, this.colProperty2, this.colProperty3, this.colHangPriceOfGoods, this.colHangPriceAmt, this.colCostAmt, this.colSalePriceRatio, 
                this.colAuxStoneCtOfJ, this.colAuxStoneQtyOfJ, this.colCertificate1NoOfJ, this.colColOfJ, this.colFinishedWeightOfJ, this.colGoldFinenessOfJ, this.colGoldWeightOfJ, this.colMainStoneCtOfJ, this.colMainStoneQtyOfJ, this.colPurityOfJ, this.colJewelrySizeOfJ
             });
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
            this.colGoodsNoOfGoods.Summary.AddRange(new GridSummaryItem[] { new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "GoodsNoOfGoods", "共：{0}行") });
            this.colGoodsNoOfGoods.Visible = true;
            this.colGoodsNoOfGoods.VisibleIndex = 0;
            this.colGoodsNoOfGoods.Width = 0x58;
            this.colGoodsNameOfGoods.Caption = "商品名称";
            this.colGoodsNameOfGoods.FieldName = "GoodsNameOfGoods";
            this.colGoodsNameOfGoods.Name = "colGoodsNameOfGoods";
            this.colGoodsNameOfGoods.OptionsColumn.ReadOnly = true;
            this.colGoodsNameOfGoods.Visible = true;
            this.colGoodsNameOfGoods.VisibleIndex = 1;
            this.colGoodsNameOfGoods.Width = 0x99;
            this.gridColumn1.Caption = "数量";
            this.gridColumn1.DisplayFormat.FormatString = "{0:n2}";
            this.gridColumn1.DisplayFormat.FormatType = FormatType.Numeric;
            this.gridColumn1.FieldName = "Qty";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.ReadOnly = true;
            this.gridColumn1.Summary.AddRange(new GridSummaryItem[] { new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Qty", "{0:n2}") });
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 7;
            this.gridColumn1.Width = 0x49;
            this.colPrice.Caption = "成本单价";
            this.colPrice.DisplayFormat.FormatString = "{0:n3}";
            this.colPrice.DisplayFormat.FormatType = FormatType.Numeric;
            this.colPrice.FieldName = "Price";
            this.colPrice.Name = "colPrice";
            this.colPrice.OptionsColumn.ReadOnly = true;
            this.colPrice.Visible = true;
            this.colPrice.VisibleIndex = 13;
            this.colPrice.Width = 80;
            this.colAmount1.Caption = "销售金额";
            this.colAmount1.DisplayFormat.FormatString = "{0:c2}";
            this.colAmount1.DisplayFormat.FormatType = FormatType.Numeric;
            this.colAmount1.FieldName = "Amount";
            this.colAmount1.Name = "colAmount1";
            this.colAmount1.OptionsColumn.ReadOnly = true;
            this.colAmount1.Summary.AddRange(new GridSummaryItem[] { new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Amount", "{0:c}") });
            this.colAmount1.Visible = true;
            this.colAmount1.VisibleIndex = 9;
            this.colAmount1.Width = 0x53;
            this.gridColumn3.Caption = "备注";
            this.gridColumn3.FieldName = "Remark";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.ReadOnly = true;
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 15;
            this.colColor.Caption = "颜色";
            this.colColor.ColumnEdit = this.repositoryItemLookUpEdit1;
            this.colColor.FieldName = "Color";
            this.colColor.Name = "colColor";
            this.colColor.OptionsColumn.ReadOnly = true;
            this.colColor.Visible = true;
            this.colColor.VisibleIndex = 2;
            this.repositoryItemLookUpEdit1.AutoHeight = false;
            this.repositoryItemLookUpEdit1.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.repositoryItemLookUpEdit1.DisplayMember = "Color";
            this.repositoryItemLookUpEdit1.Name = "repositoryItemLookUpEdit1";
            this.repositoryItemLookUpEdit1.NullText = "";
            this.repositoryItemLookUpEdit1.ValueMember = "ColorId";
            this.colSizeValue.Caption = "尺码";
            this.colSizeValue.FieldName = "SizeValue";
            this.colSizeValue.Name = "colSizeValue";
            this.colSizeValue.OptionsColumn.ReadOnly = true;
            this.colSizeValue.Visible = true;
            this.colSizeValue.VisibleIndex = 3;
            this.colSalePrice.Caption = "销售价";
            this.colSalePrice.DisplayFormat.FormatString = "{0:n3}";
            this.colSalePrice.DisplayFormat.FormatType = FormatType.Numeric;
            this.colSalePrice.FieldName = "SalePrice";
            this.colSalePrice.Name = "colSalePrice";
            this.colSalePrice.OptionsColumn.ReadOnly = true;
            this.colSalePrice.Visible = true;
            this.colSalePrice.VisibleIndex = 8;
            this.colSalePrice.Width = 0x55;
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
            this.colHangPriceOfGoods.Caption = "吊牌价";
            this.colHangPriceOfGoods.FieldName = "HangPriceOfGoods";
            this.colHangPriceOfGoods.Name = "colHangPriceOfGoods";
            this.colHangPriceOfGoods.OptionsColumn.ReadOnly = true;
            this.colHangPriceOfGoods.Visible = true;
            this.colHangPriceOfGoods.VisibleIndex = 10;
            this.colHangPriceAmt.Caption = "吊牌金额";
            this.colHangPriceAmt.FieldName = "HangPriceAmt";
            this.colHangPriceAmt.Name = "colHangPriceAmt";
            this.colHangPriceAmt.OptionsColumn.ReadOnly = true;
            this.colHangPriceAmt.Summary.AddRange(new GridSummaryItem[] { new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum) });
            this.colHangPriceAmt.Visible = true;
            this.colHangPriceAmt.VisibleIndex = 12;
            this.colCostAmt.Caption = "成本金额";
            this.colCostAmt.FieldName = "CostAmt";
            this.colCostAmt.Name = "colCostAmt";
            this.colCostAmt.OptionsColumn.ReadOnly = true;
            this.colCostAmt.Summary.AddRange(new GridSummaryItem[] { new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum) });
            this.colCostAmt.Visible = true;
            this.colCostAmt.VisibleIndex = 14;
            this.colCostAmt.Width = 0x5a;
            this.colSalePriceRatio.Caption = "售价/吊牌";
            this.colSalePriceRatio.DisplayFormat.FormatString = "{0:p2}";
            this.colSalePriceRatio.DisplayFormat.FormatType = FormatType.Numeric;
            this.colSalePriceRatio.FieldName = "SalePriceRatio";
            this.colSalePriceRatio.Name = "colSalePriceRatio";
            this.colSalePriceRatio.Visible = true;
            this.colSalePriceRatio.VisibleIndex = 11;
            this.colAuxStoneCtOfJ.Caption = "副石ct";
            this.colAuxStoneCtOfJ.FieldName = "AuxStoneCtOfJ";
            this.colAuxStoneCtOfJ.Name = "colAuxStoneCtOfJ";
            this.colAuxStoneCtOfJ.Tag = "jewelry";
            this.colAuxStoneCtOfJ.Visible = true;
            this.colAuxStoneCtOfJ.VisibleIndex = 0x19;
            this.colAuxStoneCtOfJ.Width = 0x3d;
            this.colAuxStoneQtyOfJ.Caption = "副石数量";
            this.colAuxStoneQtyOfJ.FieldName = "AuxStoneQtyOfJ";
            this.colAuxStoneQtyOfJ.Name = "colAuxStoneQtyOfJ";
            this.colAuxStoneQtyOfJ.Tag = "jewelry";
            this.colAuxStoneQtyOfJ.Visible = true;
            this.colAuxStoneQtyOfJ.VisibleIndex = 0x1a;
            this.colAuxStoneQtyOfJ.Width = 0x44;
            this.colCertificate1NoOfJ.Caption = "证书号";
            this.colCertificate1NoOfJ.FieldName = "Certificate1NoOfJ";
            this.colCertificate1NoOfJ.Name = "colCertificate1NoOfJ";
            this.colCertificate1NoOfJ.Tag = "jewelry";
            this.colCertificate1NoOfJ.Visible = true;
            this.colCertificate1NoOfJ.VisibleIndex = 0x10;
            this.colColOfJ.Caption = "颜色";
            this.colColOfJ.FieldName = "ColOfJ";
            this.colColOfJ.Name = "colColOfJ";
            this.colColOfJ.Tag = "jewelry";
            this.colColOfJ.Visible = true;
            this.colColOfJ.VisibleIndex = 0x11;
            this.colFinishedWeightOfJ.Caption = "件重";
            this.colFinishedWeightOfJ.FieldName = "FinishedWeightOfJ";
            this.colFinishedWeightOfJ.Name = "colFinishedWeightOfJ";
            this.colFinishedWeightOfJ.Tag = "jewelry";
            this.colFinishedWeightOfJ.Visible = true;
            this.colFinishedWeightOfJ.VisibleIndex = 0x13;
            this.colFinishedWeightOfJ.Width = 0x3e;
            this.colGoldFinenessOfJ.Caption = "成色";
            this.colGoldFinenessOfJ.FieldName = "GoldFinenessOfJ";
            this.colGoldFinenessOfJ.Name = "colGoldFinenessOfJ";
            this.colGoldFinenessOfJ.Tag = "jewelry";
            this.colGoldFinenessOfJ.Visible = true;
            this.colGoldFinenessOfJ.VisibleIndex = 20;
            this.colGoldFinenessOfJ.Width = 60;
            this.colGoldWeightOfJ.Caption = "净重";
            this.colGoldWeightOfJ.FieldName = "GoldWeightOfJ";
            this.colGoldWeightOfJ.Name = "colGoldWeightOfJ";
            this.colGoldWeightOfJ.Tag = "jewelry";
            this.colGoldWeightOfJ.Visible = true;
            this.colGoldWeightOfJ.VisibleIndex = 0x16;
            this.colMainStoneCtOfJ.Caption = "主石ct";
            this.colMainStoneCtOfJ.FieldName = "MainStoneCtOfJ";
            this.colMainStoneCtOfJ.Name = "colMainStoneCtOfJ";
            this.colMainStoneCtOfJ.Tag = "jewelry";
            this.colMainStoneCtOfJ.Visible = true;
            this.colMainStoneCtOfJ.VisibleIndex = 0x17;
            this.colMainStoneCtOfJ.Width = 0x42;
            this.colMainStoneQtyOfJ.Caption = "主石数量";
            this.colMainStoneQtyOfJ.FieldName = "MainStoneQtyOfJ";
            this.colMainStoneQtyOfJ.Name = "colMainStoneQtyOfJ";
            this.colMainStoneQtyOfJ.Tag = "jewelry";
            this.colMainStoneQtyOfJ.Visible = true;
            this.colMainStoneQtyOfJ.VisibleIndex = 0x18;
            this.colMainStoneQtyOfJ.Width = 0x42;
            this.colPurityOfJ.Caption = "净度";
            this.colPurityOfJ.FieldName = "PurityOfJ";
            this.colPurityOfJ.Name = "colPurityOfJ";
            this.colPurityOfJ.Tag = "jewelry";
            this.colPurityOfJ.Visible = true;
            this.colPurityOfJ.VisibleIndex = 0x15;
            this.colJewelrySizeOfJ.Caption = "手寸";
            this.colJewelrySizeOfJ.FieldName = "JewelrySizeOfJ";
            this.colJewelrySizeOfJ.Name = "colJewelrySizeOfJ";
            this.colJewelrySizeOfJ.Tag = "jewelry";
            this.colJewelrySizeOfJ.Visible = true;
            this.colJewelrySizeOfJ.VisibleIndex = 0x12;
            this.colJewelrySizeOfJ.Width = 0x3d;
            this.gridControl1.DataSource = this.bindingSource;
            this.gridControl1.Dock = DockStyle.Fill;
            this.gridControl1.EmbeddedNavigator.TextStringFormat = "第{0}行，共{1}行";
            node.LevelTemplate = this.gridView2;
            node.RelationName = "StoIoDetail";
            this.gridControl1.LevelTree.Nodes.AddRange(new GridLevelNode[] { node });
            this.gridControl1.Location = new Point(2, 2);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new RepositoryItem[] { this.repositoryItemLookUpEdit1 });
            this.gridControl1.Size = new Size(0x45f, 430);
            this.gridControl1.TabIndex = 0;
            this.gridControl1.ViewCollection.AddRange(new BaseView[] { this.gridView1, this.gridView2 });
            this.gridView1.Appearance.ColumnFilterButton.BackColor = Color.FromArgb(0xec, 0xe8, 0xc9);
            this.gridView1.Appearance.ColumnFilterButton.BorderColor = Color.FromArgb(0xec, 0xe8, 0xc9);
            this.gridView1.Appearance.ColumnFilterButton.ForeColor = Color.Black;
            this.gridView1.Appearance.ColumnFilterButton.Options.UseBackColor = true;
            this.gridView1.Appearance.ColumnFilterButton.Options.UseBorderColor = true;
            this.gridView1.Appearance.ColumnFilterButton.Options.UseForeColor = true;
            this.gridView1.Appearance.ColumnFilterButtonActive.BackColor = Color.FromArgb(0xdd, 0xe7, 0xea);
            this.gridView1.Appearance.ColumnFilterButtonActive.BorderColor = Color.FromArgb(0xdd, 0xe7, 0xea);
            this.gridView1.Appearance.ColumnFilterButtonActive.ForeColor = Color.Black;
            this.gridView1.Appearance.ColumnFilterButtonActive.Options.UseBackColor = true;
            this.gridView1.Appearance.ColumnFilterButtonActive.Options.UseBorderColor = true;
            this.gridView1.Appearance.ColumnFilterButtonActive.Options.UseForeColor = true;
            this.gridView1.Appearance.Empty.BackColor = Color.FromArgb(0xec, 0xe8, 0xc9);
            this.gridView1.Appearance.Empty.BackColor2 = Color.White;
            this.gridView1.Appearance.Empty.Options.UseBackColor = true;
            this.gridView1.Appearance.EvenRow.BackColor = Color.FromArgb(0xdd, 0xe7, 0xea);
            this.gridView1.Appearance.EvenRow.BorderColor = Color.FromArgb(0xdd, 0xe7, 0xea);
            this.gridView1.Appearance.EvenRow.ForeColor = Color.Black;
            this.gridView1.Appearance.EvenRow.Options.UseBackColor = true;
            this.gridView1.Appearance.EvenRow.Options.UseBorderColor = true;
            this.gridView1.Appearance.EvenRow.Options.UseForeColor = true;
            this.gridView1.Appearance.FilterCloseButton.BackColor = Color.FromArgb(0xd8, 0xd1, 0xb3);
            this.gridView1.Appearance.FilterCloseButton.BorderColor = Color.FromArgb(0xd8, 0xd1, 0xb3);
            this.gridView1.Appearance.FilterCloseButton.ForeColor = Color.Black;
            this.gridView1.Appearance.FilterCloseButton.Options.UseBackColor = true;
            this.gridView1.Appearance.FilterCloseButton.Options.UseBorderColor = true;
            this.gridView1.Appearance.FilterCloseButton.Options.UseForeColor = true;
            this.gridView1.Appearance.FilterPanel.BackColor = Color.FromArgb(0xec, 0xe8, 0xc9);
            this.gridView1.Appearance.FilterPanel.BackColor2 = Color.White;
            this.gridView1.Appearance.FilterPanel.ForeColor = Color.Black;
            this.gridView1.Appearance.FilterPanel.Options.UseBackColor = true;
            this.gridView1.Appearance.FilterPanel.Options.UseForeColor = true;
            this.gridView1.Appearance.FixedLine.BackColor = Color.FromArgb(0x7a, 0x72, 0x71);
            this.gridView1.Appearance.FixedLine.Options.UseBackColor = true;
            this.gridView1.Appearance.FocusedCell.BackColor = Color.White;
            this.gridView1.Appearance.FocusedCell.ForeColor = Color.Black;
            this.gridView1.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gridView1.Appearance.FocusedCell.Options.UseForeColor = true;
            this.gridView1.Appearance.FocusedRow.BackColor = Color.FromArgb(200, 0xc0, 0x9d);
            this.gridView1.Appearance.FocusedRow.BorderColor = Color.FromArgb(0xe2, 0xdb, 0xbc);
            this.gridView1.Appearance.FocusedRow.ForeColor = Color.Black;
            this.gridView1.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridView1.Appearance.FocusedRow.Options.UseBorderColor = true;
            this.gridView1.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridView1.Appearance.FooterPanel.BackColor = Color.FromArgb(0xd8, 0xd1, 170);
            this.gridView1.Appearance.FooterPanel.BorderColor = Color.FromArgb(0xd8, 0xd1, 170);
            this.gridView1.Appearance.FooterPanel.ForeColor = Color.Black;
            this.gridView1.Appearance.FooterPanel.Options.UseBackColor = true;
            this.gridView1.Appearance.FooterPanel.Options.UseBorderColor = true;
            this.gridView1.Appearance.FooterPanel.Options.UseForeColor = true;
            this.gridView1.Appearance.GroupButton.BackColor = Color.FromArgb(0xd8, 0xd1, 0xb3);
            this.gridView1.Appearance.GroupButton.BorderColor = Color.FromArgb(0xd8, 0xd1, 0xb3);
            this.gridView1.Appearance.GroupButton.Options.UseBackColor = true;
            this.gridView1.Appearance.GroupButton.Options.UseBorderColor = true;
            this.gridView1.Appearance.GroupFooter.BackColor = Color.FromArgb(0xec, 0xe8, 0xc9);
            this.gridView1.Appearance.GroupFooter.BorderColor = Color.FromArgb(0xec, 0xe8, 0xc9);
            this.gridView1.Appearance.GroupFooter.ForeColor = Color.Black;
            this.gridView1.Appearance.GroupFooter.Options.UseBackColor = true;
            this.gridView1.Appearance.GroupFooter.Options.UseBorderColor = true;
            this.gridView1.Appearance.GroupFooter.Options.UseForeColor = true;
            this.gridView1.Appearance.GroupPanel.BackColor = Color.FromArgb(0xf6, 0xf2, 0xd5);
            this.gridView1.Appearance.GroupPanel.BackColor2 = Color.White;
            this.gridView1.Appearance.GroupPanel.ForeColor = Color.Black;
            this.gridView1.Appearance.GroupPanel.Options.UseBackColor = true;
            this.gridView1.Appearance.GroupPanel.Options.UseForeColor = true;
            this.gridView1.Appearance.GroupRow.BackColor = Color.FromArgb(0xec, 0xe8, 0xc9);
            this.gridView1.Appearance.GroupRow.BorderColor = Color.FromArgb(0xec, 0xe8, 0xc9);
            this.gridView1.Appearance.GroupRow.ForeColor = Color.Black;
            this.gridView1.Appearance.GroupRow.Options.UseBackColor = true;
            this.gridView1.Appearance.GroupRow.Options.UseBorderColor = true;
            this.gridView1.Appearance.GroupRow.Options.UseForeColor = true;
            this.gridView1.Appearance.HeaderPanel.BackColor = Color.FromArgb(0xd8, 0xd1, 170);
            this.gridView1.Appearance.HeaderPanel.BorderColor = Color.FromArgb(0xd8, 0xd1, 170);
            this.gridView1.Appearance.HeaderPanel.ForeColor = Color.Black;
            this.gridView1.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.gridView1.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.gridView1.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.gridView1.Appearance.HideSelectionRow.BackColor = Color.FromArgb(0xed, 230, 0xcb);
            this.gridView1.Appearance.HideSelectionRow.BorderColor = Color.FromArgb(0xed, 230, 0xcb);
            this.gridView1.Appearance.HideSelectionRow.ForeColor = Color.Black;
            this.gridView1.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridView1.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.gridView1.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridView1.Appearance.HorzLine.BackColor = Color.FromArgb(0xd8, 0xd1, 170);
            this.gridView1.Appearance.HorzLine.Options.UseBackColor = true;
            this.gridView1.Appearance.OddRow.BackColor = Color.FromArgb(0xf2, 0xf4, 0xec);
            this.gridView1.Appearance.OddRow.BorderColor = Color.FromArgb(0xf2, 0xf4, 0xec);
            this.gridView1.Appearance.OddRow.ForeColor = Color.Black;
            this.gridView1.Appearance.OddRow.Options.UseBackColor = true;
            this.gridView1.Appearance.OddRow.Options.UseBorderColor = true;
            this.gridView1.Appearance.OddRow.Options.UseForeColor = true;
            this.gridView1.Appearance.Preview.BackColor = Color.FromArgb(0xfb, 0xfc, 0xf7);
            this.gridView1.Appearance.Preview.Font = new Font("Tahoma", 7.5f);
            this.gridView1.Appearance.Preview.ForeColor = Color.FromArgb(0x94, 0x94, 0x94);
            this.gridView1.Appearance.Preview.Options.UseBackColor = true;
            this.gridView1.Appearance.Preview.Options.UseFont = true;
            this.gridView1.Appearance.Preview.Options.UseForeColor = true;
            this.gridView1.Appearance.Row.BackColor = Color.FromArgb(0xf2, 0xf4, 0xec);
            this.gridView1.Appearance.Row.ForeColor = Color.Black;
            this.gridView1.Appearance.Row.Options.UseBackColor = true;
            this.gridView1.Appearance.Row.Options.UseForeColor = true;
            this.gridView1.Appearance.RowSeparator.BackColor = Color.FromArgb(0xec, 0xe8, 0xc9);
            this.gridView1.Appearance.RowSeparator.BackColor2 = Color.White;
            this.gridView1.Appearance.RowSeparator.Options.UseBackColor = true;
            this.gridView1.Appearance.SelectedRow.BackColor = Color.FromArgb(0xdd, 0xd7, 0xbc);
            this.gridView1.Appearance.SelectedRow.BorderColor = Color.FromArgb(0xed, 230, 0xcb);
            this.gridView1.Appearance.SelectedRow.ForeColor = Color.Black;
            this.gridView1.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridView1.Appearance.SelectedRow.Options.UseBorderColor = true;
            this.gridView1.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gridView1.Appearance.TopNewRow.BackColor = Color.White;
            this.gridView1.Appearance.TopNewRow.Options.UseBackColor = true;
            this.gridView1.Appearance.VertLine.BackColor = Color.FromArgb(0xd8, 0xd1, 170);
            this.gridView1.Appearance.VertLine.Options.UseBackColor = true;
            this.gridView1.Columns.AddRange(new GridColumn[] { 
                this.colBillNo, this.colCreatedTime, this.colUpdatedTime, this.colUpdatedBy, this.colCreatedBy, this.colAuditedBy, this.colRemark, this.colWarehouseNameOfWarehouse, this.colAuditedTime, this.colQty, this.colStateNameOfState, this.colBillDate, this.colEmpNameOfEmp, this.colAmount, this.colIsAccountText, this.colRefBillNo, 
                this.colCustomerNameOfC, this.colCustomerNoOfC, this.colReturnStateNameOfRs, this.colReturnQty, this.colTagAmt, this.colCostAmt1, this.colMoneyRatio, this.colPaymentAmount, this.colLeftAmount, this.colMatchedAmount, this.colVoucherCreatedBool
             });
            this.gridView1.CustomizationFormBounds = new Rectangle(0x322, 460, 0xd0, 0xa1);
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.IndicatorWidth = 0x2a;
            this.gridView1.Name = "gridView1";
            this.gridView1.NewItemRowText = "在这里增加新行，【向下键】确认录入内容";
            this.gridView1.OptionsNavigation.AutoFocusNewRow = true;
            this.gridView1.OptionsNavigation.EnterMoveNextColumn = true;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.EnableAppearanceEvenRow = true;
            this.gridView1.OptionsView.EnableAppearanceOddRow = true;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.SortInfo.AddRange(new GridColumnSortInfo[] { new GridColumnSortInfo(this.colBillDate, DevExpress.Data.ColumnSortOrder.Descending) });
            this.gridView1.MasterRowExpanding += new MasterRowCanExpandEventHandler(this.gridView1_MasterRowExpanding);
            this.gridView1.FocusedRowChanged += new FocusedRowChangedEventHandler(this.gridView1_FocusedRowChanged);
            this.gridView1.DoubleClick += new EventHandler(this.gridView1_DoubleClick);
            this.colBillNo.Caption = "发货单号";
            this.colBillNo.FieldName = "BillNo";
            this.colBillNo.Name = "colBillNo";
            this.colBillNo.OptionsColumn.ReadOnly = true;
            this.colBillNo.Summary.AddRange(new GridSummaryItem[] { new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "BillNo", "共：{0}行") });
            this.colBillNo.Visible = true;
            this.colBillNo.VisibleIndex = 0;
            this.colBillNo.Width = 0x66;
            this.colCreatedTime.Caption = "创建时间";
            this.colCreatedTime.FieldName = "CreatedTimeText";
            this.colCreatedTime.Name = "colCreatedTime";
            this.colCreatedTime.OptionsColumn.ReadOnly = true;
            this.colUpdatedTime.Caption = "修改时间";
            this.colUpdatedTime.FieldName = "UpdatedTimeText";
            this.colUpdatedTime.Name = "colUpdatedTime";
            this.colUpdatedTime.OptionsColumn.ReadOnly = true;
            this.colUpdatedBy.Caption = "修改人";
            this.colUpdatedBy.FieldName = "UpdatedBy";
            this.colUpdatedBy.Name = "colUpdatedBy";
            this.colUpdatedBy.OptionsColumn.ReadOnly = true;
            this.colCreatedBy.Caption = "建单人";
            this.colCreatedBy.FieldName = "CreatedBy";
            this.colCreatedBy.Name = "colCreatedBy";
            this.colCreatedBy.OptionsColumn.ReadOnly = true;
            this.colCreatedBy.OptionsFilter.AllowFilter = false;
            this.colAuditedBy.Caption = "审核人";
            this.colAuditedBy.FieldName = "AuditedBy";
            this.colAuditedBy.Name = "colAuditedBy";
            this.colAuditedBy.OptionsColumn.ReadOnly = true;
            this.colAuditedBy.Visible = true;
            this.colAuditedBy.VisibleIndex = 20;
            this.colRemark.Caption = "备注";
            this.colRemark.FieldName = "Remark";
            this.colRemark.Name = "colRemark";
            this.colRemark.OptionsColumn.ReadOnly = true;
            this.colRemark.Visible = true;
            this.colRemark.VisibleIndex = 0x16;
            this.colWarehouseNameOfWarehouse.Caption = "发货仓库";
            this.colWarehouseNameOfWarehouse.FieldName = "WarehouseNameOfWarehouse";
            this.colWarehouseNameOfWarehouse.Name = "colWarehouseNameOfWarehouse";
            this.colWarehouseNameOfWarehouse.OptionsColumn.ReadOnly = true;
            this.colWarehouseNameOfWarehouse.Visible = true;
            this.colWarehouseNameOfWarehouse.VisibleIndex = 4;
            this.colWarehouseNameOfWarehouse.Width = 0x65;
            this.colAuditedTime.Caption = "审核时间";
            this.colAuditedTime.FieldName = "AuditedTimeText";
            this.colAuditedTime.Name = "colAuditedTime";
            this.colAuditedTime.OptionsColumn.ReadOnly = true;
            this.colAuditedTime.Visible = true;
            this.colAuditedTime.VisibleIndex = 0x15;
            this.colAuditedTime.Width = 0x73;
            this.colQty.Caption = "销售数量";
            this.colQty.DisplayFormat.FormatString = "{0:n0}";
            this.colQty.DisplayFormat.FormatType = FormatType.Numeric;
            this.colQty.FieldName = "Qty";
            this.colQty.Name = "colQty";
            this.colQty.OptionsColumn.ReadOnly = true;
            this.colQty.Summary.AddRange(new GridSummaryItem[] { new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Qty", "{0:n2}") });
            this.colQty.Visible = true;
            this.colQty.VisibleIndex = 5;
            this.colQty.Width = 80;
            this.colStateNameOfState.Caption = "单据状态";
            this.colStateNameOfState.FieldName = "StateNameOfState";
            this.colStateNameOfState.Name = "colStateNameOfState";
            this.colStateNameOfState.OptionsColumn.ReadOnly = true;
            this.colStateNameOfState.Visible = true;
            this.colStateNameOfState.VisibleIndex = 13;
            this.colBillDate.Caption = "发货日期";
            this.colBillDate.FieldName = "BillDate";
            this.colBillDate.Name = "colBillDate";
            this.colBillDate.OptionsColumn.ReadOnly = true;
            this.colBillDate.Visible = true;
            this.colBillDate.VisibleIndex = 1;
            this.colBillDate.Width = 0x59;
            this.colEmpNameOfEmp.Caption = "发货人";
            this.colEmpNameOfEmp.FieldName = "EmpNameOfEmp";
            this.colEmpNameOfEmp.Name = "colEmpNameOfEmp";
            this.colEmpNameOfEmp.OptionsColumn.ReadOnly = true;
            this.colEmpNameOfEmp.Visible = true;
            this.colEmpNameOfEmp.VisibleIndex = 0x13;
            this.colAmount.Caption = "销售金额";
            this.colAmount.DisplayFormat.FormatString = "{0:c}";
            this.colAmount.DisplayFormat.FormatType = FormatType.Numeric;
            this.colAmount.FieldName = "Amount";
            this.colAmount.Name = "colAmount";
            this.colAmount.OptionsColumn.ReadOnly = true;
            this.colAmount.Summary.AddRange(new GridSummaryItem[] { new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Amount", "{0:c}") });
            this.colAmount.Visible = true;
            this.colAmount.VisibleIndex = 7;
            this.colAmount.Width = 0x5b;
            this.colIsAccountText.Caption = "是否已立账";
            this.colIsAccountText.FieldName = "IsAccountText";
            this.colIsAccountText.Name = "colIsAccountText";
            this.colIsAccountText.OptionsColumn.ReadOnly = true;
            this.colIsAccountText.Visible = true;
            this.colIsAccountText.VisibleIndex = 14;
            this.colIsAccountText.Width = 0x56;
            this.colRefBillNo.Caption = "销售订单";
            this.colRefBillNo.FieldName = "RefBillNo";
            this.colRefBillNo.Name = "colRefBillNo";
            this.colRefBillNo.OptionsColumn.ReadOnly = true;
            this.colRefBillNo.Visible = true;
            this.colRefBillNo.VisibleIndex = 0x12;
            this.colRefBillNo.Width = 0x67;
            this.colCustomerNameOfC.Caption = "客户";
            this.colCustomerNameOfC.FieldName = "CustomerNameOfC";
            this.colCustomerNameOfC.Name = "colCustomerNameOfC";
            this.colCustomerNameOfC.OptionsColumn.ReadOnly = true;
            this.colCustomerNameOfC.Visible = true;
            this.colCustomerNameOfC.VisibleIndex = 3;
            this.colCustomerNameOfC.Width = 0x7e;
            this.colCustomerNoOfC.Caption = "客户编号";
            this.colCustomerNoOfC.FieldName = "CustomerNoOfC";
            this.colCustomerNoOfC.Name = "colCustomerNoOfC";
            this.colCustomerNoOfC.OptionsColumn.ReadOnly = true;
            this.colCustomerNoOfC.Visible = true;
            this.colCustomerNoOfC.VisibleIndex = 2;
            this.colCustomerNoOfC.Width = 0x56;
            this.colReturnStateNameOfRs.Caption = "退货状态";
            this.colReturnStateNameOfRs.FieldName = "ReturnStateNameOfRs";
            this.colReturnStateNameOfRs.Name = "colReturnStateNameOfRs";
            this.colReturnStateNameOfRs.OptionsColumn.ReadOnly = true;
            this.colReturnStateNameOfRs.Visible = true;
            this.colReturnStateNameOfRs.VisibleIndex = 0x11;
            this.colReturnStateNameOfRs.Width = 0x57;
            this.colReturnQty.Caption = "退货数量";
            this.colReturnQty.FieldName = "ReturnQty";
            this.colReturnQty.Name = "colReturnQty";
            this.colReturnQty.OptionsColumn.ReadOnly = true;
            this.colReturnQty.Summary.AddRange(new GridSummaryItem[] { new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum) });
            this.colReturnQty.Visible = true;
            this.colReturnQty.VisibleIndex = 0x10;
            this.colReturnQty.Width = 90;
            this.colTagAmt.Caption = "吊牌额";
            this.colTagAmt.FieldName = "TagAmt";
            this.colTagAmt.Name = "colTagAmt";
            this.colTagAmt.OptionsColumn.ReadOnly = true;
            this.colTagAmt.Summary.AddRange(new GridSummaryItem[] { new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "TagAmt", "{0:c2}") });
            this.colTagAmt.Visible = true;
            this.colTagAmt.VisibleIndex = 8;
            this.colCostAmt1.Caption = "成本金额";
            this.colCostAmt1.FieldName = "CostAmt";
            this.colCostAmt1.Name = "colCostAmt1";
            this.colCostAmt1.OptionsColumn.ReadOnly = true;
            this.colCostAmt1.Summary.AddRange(new GridSummaryItem[] { new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum) });
            this.colCostAmt1.Visible = true;
            this.colCostAmt1.VisibleIndex = 6;
            this.colMoneyRatio.Caption = "金额/吊牌";
            this.colMoneyRatio.DisplayFormat.FormatString = "{0:p2}";
            this.colMoneyRatio.DisplayFormat.FormatType = FormatType.Numeric;
            this.colMoneyRatio.FieldName = "MoneyRatio";
            this.colMoneyRatio.Name = "colMoneyRatio";
            this.colMoneyRatio.OptionsColumn.ReadOnly = true;
            this.colMoneyRatio.Visible = true;
            this.colMoneyRatio.VisibleIndex = 9;
            this.colMoneyRatio.Width = 0x49;
            this.colPaymentAmount.Caption = "收现金额";
            this.colPaymentAmount.FieldName = "PaymentAmount";
            this.colPaymentAmount.Name = "colPaymentAmount";
            this.colPaymentAmount.OptionsColumn.ReadOnly = true;
            this.colPaymentAmount.Summary.AddRange(new GridSummaryItem[] { new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "PaymentAmount", "{0:c2}") });
            this.colPaymentAmount.Visible = true;
            this.colPaymentAmount.VisibleIndex = 10;
            this.colLeftAmount.Caption = "未收金额";
            this.colLeftAmount.FieldName = "LeftAmount";
            this.colLeftAmount.Name = "colLeftAmount";
            this.colLeftAmount.OptionsColumn.ReadOnly = true;
            this.colLeftAmount.Summary.AddRange(new GridSummaryItem[] { new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "LeftAmount", "{0:c2}") });
            this.colLeftAmount.Visible = true;
            this.colLeftAmount.VisibleIndex = 12;
            this.colMatchedAmount.Caption = "已收金额";
            this.colMatchedAmount.FieldName = "MatchedAmount";
            this.colMatchedAmount.Name = "colMatchedAmount";
            this.colMatchedAmount.OptionsColumn.ReadOnly = true;
            this.colMatchedAmount.Summary.AddRange(new GridSummaryItem[] { new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "MatchedAmount", "{0:c2}") });
            this.colMatchedAmount.Visible = true;
            this.colMatchedAmount.VisibleIndex = 11;
            this.colVoucherCreatedBool.Caption = "已生成凭证";
            this.colVoucherCreatedBool.FieldName = "VoucherCreatedBool";
            this.colVoucherCreatedBool.Name = "colVoucherCreatedBool";
            this.colVoucherCreatedBool.Visible = true;
            this.colVoucherCreatedBool.VisibleIndex = 14;
            this.beEmpId.AlwaysShowButton = false;
            this.beEmpId.EnterMoveNextControl = true;
            this.beEmpId.Location = new Point(0x22f, 0x2d);
            this.beEmpId.Name = "beEmpId";
            this.beEmpId.Properties.Appearance.BackColor = Color.White;
            this.beEmpId.Properties.Appearance.Options.UseBackColor = true;
            this.beEmpId.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            this.beEmpId.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.beEmpId.ReadOnly = false;
            this.beEmpId.Size = new Size(0x75, 0x15);
            this.beEmpId.TabIndex = 5;
            this.beEmpId.ButtonClick += new ButtonPressedEventHandler(this.beEmpId_ButtonClick);
            this.labelEx5.Location = new Point(0x1d8, 0x2d);
            this.labelEx5.Name = "labelEx5";
            this.labelEx5.Size = new Size(0x57, 0x18);
            this.labelEx5.TabIndex = 0x39;
            this.labelEx5.Text = "发货人：";
            this.labelEx5.TextAlign = ContentAlignment.MiddleRight;
            this.labelEx2.Location = new Point(0x1d8, 0x10);
            this.labelEx2.Name = "labelEx2";
            this.labelEx2.Size = new Size(0x57, 0x18);
            this.labelEx2.TabIndex = 50;
            this.labelEx2.Text = "发货日期：";
            this.labelEx2.TextAlign = ContentAlignment.MiddleRight;
            this.labelEx1.Location = new Point(2, 14);
            this.labelEx1.Name = "labelEx1";
            this.labelEx1.Size = new Size(0x75, 0x18);
            this.labelEx1.TabIndex = 0x33;
            this.labelEx1.Text = "发货单号：";
            this.labelEx1.TextAlign = ContentAlignment.MiddleRight;
            this.txtBillNo.EnterMoveNextControl = true;
            this.txtBillNo.Location = new Point(0x77, 14);
            this.txtBillNo.Name = "txtBillNo";
            this.txtBillNo.Properties.Appearance.BackColor = Color.White;
            this.txtBillNo.Properties.Appearance.Options.UseBackColor = true;
            this.txtBillNo.ReadOnly = false;
            this.txtBillNo.Size = new Size(0x75, 0x15);
            this.txtBillNo.TabIndex = 0;
            this.labelEx6.Location = new Point(0x22, 0x2d);
            this.labelEx6.Name = "labelEx6";
            this.labelEx6.Size = new Size(0x55, 0x18);
            this.labelEx6.TabIndex = 0x39;
            this.labelEx6.Text = "发货仓库：";
            this.labelEx6.TextAlign = ContentAlignment.MiddleRight;
            this.labelEx4.Location = new Point(0xfb, 0x4c);
            this.labelEx4.Name = "labelEx4";
            this.labelEx4.Size = new Size(0x61, 0x15);
            this.labelEx4.TabIndex = 0x3b;
            this.labelEx4.Text = "单据状态：";
            this.labelEx4.TextAlign = ContentAlignment.MiddleRight;
            this.cmbStateFlag.EnterMoveNextControl = true;
            this.cmbStateFlag.FoucusColor = SystemColors.Info;
            this.cmbStateFlag.Location = new Point(0x15c, 0x4c);
            this.cmbStateFlag.Name = "cmbStateFlag";
            this.cmbStateFlag.Properties.Appearance.BackColor = Color.White;
            this.cmbStateFlag.Properties.Appearance.Options.UseBackColor = true;
            this.cmbStateFlag.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.cmbStateFlag.Properties.Items.AddRange(new ImageComboBoxItem[] { new ImageComboBoxItem("", null, -1), new ImageComboBoxItem("未审核", "NA", -1), new ImageComboBoxItem("已审核", "OP", -1), new ImageComboBoxItem("已作废", "CC", -1), new ImageComboBoxItem("已结单", "EB", -1) });
            this.cmbStateFlag.ReadOnly = false;
            this.cmbStateFlag.Size = new Size(0x75, 0x15);
            this.cmbStateFlag.TabIndex = 2;
            this.bindingState.DataSource = typeof(StoBillStateList);
            this.txtBillDate.BeginDateFieldName = "BillDate1";
            this.txtBillDate.DateSelectorType = DateSelectorType.RecentlySevenDays;
            this.txtBillDate.EditValue = "";
            this.txtBillDate.EndDateFieldName = "BillDate2";
            this.txtBillDate.EnterMoveNextControl = true;
            this.txtBillDate.FoucusColor = SystemColors.Info;
            this.txtBillDate.IsDateNull = true;
            this.txtBillDate.Location = new Point(0x22f, 14);
            this.txtBillDate.Name = "txtBillDate";
            this.txtBillDate.Properties.Appearance.BackColor = Color.White;
            this.txtBillDate.Properties.Appearance.Options.UseBackColor = true;
            this.txtBillDate.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.txtBillDate.ReadOnly = false;
            this.txtBillDate.Size = new Size(0x111, 0x15);
            this.txtBillDate.TabIndex = 1;
            this.lblSupplier.Location = new Point(0xfb, 0x2f);
            this.lblSupplier.Name = "lblSupplier";
            this.lblSupplier.Size = new Size(0x61, 0x18);
            this.lblSupplier.TabIndex = 0x41;
            this.lblSupplier.Text = "客户：";
            this.lblSupplier.TextAlign = ContentAlignment.MiddleRight;
            this.ceIsSelectCC.Location = new Point(0x2cb, 0x4c);
            this.ceIsSelectCC.Name = "ceIsSelectCC";
            this.ceIsSelectCC.Properties.Appearance.BackColor = Color.Transparent;
            this.ceIsSelectCC.Properties.Appearance.Options.UseBackColor = true;
            this.ceIsSelectCC.Properties.Caption = "忽略作废单据";
            this.ceIsSelectCC.ReadOnly = false;
            this.ceIsSelectCC.Size = new Size(0x75, 0x13);
            this.ceIsSelectCC.TabIndex = 9;
            this.txtWarehouseId.AlwaysShowButton = false;
            this.txtWarehouseId.EditValue = "";
            this.txtWarehouseId.Location = new Point(0x77, 0x2d);
            this.txtWarehouseId.Name = "txtWarehouseId";
            this.txtWarehouseId.Properties.Appearance.BackColor = Color.White;
            this.txtWarehouseId.Properties.Appearance.Options.UseBackColor = true;
            this.txtWarehouseId.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            this.txtWarehouseId.Properties.MaxLength = 20;
            this.txtWarehouseId.ReadOnly = false;
            this.txtWarehouseId.ShowWarehouseName = true;
            this.txtWarehouseId.Size = new Size(0x75, 0x15);
            this.txtWarehouseId.TabIndex = 3;
            this.txtWarehouseId.Tag = "";
            this.txtWarehouseId.Warehouse = null;
            this.beCustomerId.AlwaysShowButton = false;
            this.beCustomerId.Location = new Point(0x15d, 0x2f);
            this.beCustomerId.Name = "beCustomerId";
            this.beCustomerId.Properties.Appearance.BackColor = Color.White;
            this.beCustomerId.Properties.Appearance.Options.UseBackColor = true;
            this.beCustomerId.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            this.beCustomerId.Properties.MaxLength = 20;
            this.beCustomerId.ReadOnly = false;
            this.beCustomerId.ShowCustomerName = true;
            this.beCustomerId.Size = new Size(0x75, 0x15);
            this.beCustomerId.TabIndex = 6;
            this.labelEx3.Location = new Point(0xfb, 14);
            this.labelEx3.Name = "labelEx3";
            this.labelEx3.Size = new Size(0x61, 0x18);
            this.labelEx3.TabIndex = 0x43;
            this.labelEx3.Text = "销售订单号：";
            this.labelEx3.TextAlign = ContentAlignment.MiddleRight;
            this.txtOrderNo.EditValue = " ";
            this.txtOrderNo.EnterMoveNextControl = true;
            this.txtOrderNo.Location = new Point(0x15c, 14);
            this.txtOrderNo.Name = "txtOrderNo";
            this.txtOrderNo.Properties.Appearance.BackColor = Color.White;
            this.txtOrderNo.Properties.Appearance.Options.UseBackColor = true;
            this.txtOrderNo.ReadOnly = false;
            this.txtOrderNo.Size = new Size(0x75, 0x15);
            this.txtOrderNo.TabIndex = 8;
            this.labelEx7.Location = new Point(0x1d1, 0x4c);
            this.labelEx7.Name = "labelEx7";
            this.labelEx7.Size = new Size(0x57, 0x15);
            this.labelEx7.TabIndex = 0x45;
            this.labelEx7.Text = "订单类型:";
            this.labelEx7.TextAlign = ContentAlignment.MiddleRight;
            this.comBoxEx1.FoucusColor = SystemColors.Info;
            this.comBoxEx1.Location = new Point(0x22f, 0x4c);
            this.comBoxEx1.Name = "comBoxEx1";
            this.comBoxEx1.Properties.Appearance.BackColor = Color.White;
            this.comBoxEx1.Properties.Appearance.Options.UseBackColor = true;
            this.comBoxEx1.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.comBoxEx1.ReadOnly = false;
            this.comBoxEx1.Size = new Size(0x75, 0x15);
            this.comBoxEx1.TabIndex = 0x46;
            this.txtGoodsId.AlwaysShowButton = true;
            this.txtGoodsId.EnterMoveNextControl = true;
            this.txtGoodsId.Location = new Point(0x77, 0x4c);
            this.txtGoodsId.Name = "txtGoodsId";
            this.txtGoodsId.Properties.Appearance.BackColor = Color.White;
            this.txtGoodsId.Properties.Appearance.ForeColor = SystemColors.ControlText;
            this.txtGoodsId.Properties.Appearance.Options.UseBackColor = true;
            this.txtGoodsId.Properties.Appearance.Options.UseForeColor = true;
            this.txtGoodsId.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            this.txtGoodsId.ReadOnly = false;
            this.txtGoodsId.Size = new Size(0x75, 0x15);
            this.txtGoodsId.TabIndex = 0x47;
            this.labelEx8.Location = new Point(0x20, 0x4c);
            this.labelEx8.Name = "labelEx8";
            this.labelEx8.Size = new Size(0x57, 0x15);
            this.labelEx8.TabIndex = 0x48;
            this.labelEx8.Text = "商品：";
            this.labelEx8.TextAlign = ContentAlignment.MiddleRight;
            base.AutoScaleDimensions = new SizeF(7f, 14f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x463, 640);
            base.Name = "SaleOutListForm";
            this.Text = "销售发货单管理";
            base.Load += new EventHandler(this.SaleOutListForm_Load);
            ((ISupportInitialize) this.pnlBase).EndInit();
            this.pnlBase.ResumeLayout(false);
            ((ISupportInitialize) this.pnlGrid).EndInit();
            this.pnlGrid.ResumeLayout(false);
            ((ISupportInitialize) this.bindingSource).EndInit();
            ((ISupportInitialize) this.lblTitle).EndInit();
            ((ISupportInitialize) this.gridView2).EndInit();
            ((ISupportInitialize) this.repositoryItemLookUpEdit1).EndInit();
            ((ISupportInitialize) this.gridControl1).EndInit();
            ((ISupportInitialize) this.gridView1).EndInit();
            ((ISupportInitialize) this.beEmpId.Properties).EndInit();
            ((ISupportInitialize) this.txtBillNo.Properties).EndInit();
            ((ISupportInitialize) this.cmbStateFlag.Properties).EndInit();
            ((ISupportInitialize) this.bindingState).EndInit();
            ((ISupportInitialize) this.txtBillDate.Properties).EndInit();
            ((ISupportInitialize) this.ceIsSelectCC.Properties).EndInit();
            ((ISupportInitialize) this.txtWarehouseId.Properties).EndInit();
            ((ISupportInitialize) this.beCustomerId.Properties).EndInit();
            ((ISupportInitialize) this.txtOrderNo.Properties).EndInit();
            ((ISupportInitialize) this.comBoxEx1.Properties).EndInit();
            ((ISupportInitialize) this.txtGoodsId.Properties).EndInit();
            base.ResumeLayout(false);
        }

        [MethodProperty(MethodName="修改", Sequence=4.0)]
        private void Modify()
        {
            // Editing, like voiding and auditing, is limited to NA notes. SetActionButton disables
            // Modify for every other state it handles.
            if (this.Current != null)
            {
                // Only not-audited (NA) notes can be edited.
                if (this.Current.BillStateFlag != "NA")
                {
                    CommonTools.ShowMsg("只有未审核的单据才可以进行修改！");
                }
                else
                {
                    // Opens the same editor as Add, but in "Modify" mode with the focused note
                    // passed in.
                    base.LoadForm(typeof(SaleOutEditForm), "Modify", new object[] { this.Current });
                }
            }
        }

        /// <summary>
        /// Parent menu entry for the print items whose ParentItemName is its MethodName. It has no
        /// body of its own.
        /// </summary>
        [MethodProperty(MethodName="打印", Sequence=10.1, IsSubItem=true, Image="View")]
        private void Print()
        {
        }

        [MethodProperty(MethodName="明细方式", ParentItemName="打印", Sequence=10.2)]
        private void PrintForDetail()
        {
            try
            {
                // Reads the bound current row directly. An exception from loading or previewing is
                // shown to the user, not rethrown.
                StoIo current = (StoIo) this.bindingSource.Current;
                if (current != null)
                {
                    // The report is loaded from the list row object as it is, not from a fresh
                    // fetch by BillId.
                    SaleOutReport report = new SaleOutReport();
                    report.LoadData(current);
                    base.ShowPreview(report);
                }
            }
            catch (Exception exception)
            {
                CommonTools.ShowError(exception);
            }
        }

        [MethodProperty(MethodName="金工石格式", ParentItemName="打印", Sequence=10.5, ModuleType=ModuleTypes.Jewelry)]
        private void PrintForJewelry()
        {
            try
            {
                if (this.Current != null)
                {
                    // Only BillId is passed, so the detail lines loaded into the grid row play no
                    // part in this report.
                    SaleOutReportZB.ShowPreview(this.Current.BillId);
                }
            }
            catch (Exception exception)
            {
                CommonTools.ShowError(exception);
            }
        }

        [MethodProperty(MethodName="裸钻格式", ParentItemName="打印", Sequence=10.6, ModuleType=ModuleTypes.Jewelry)]
        private void PrintForCrystal()
        {
            try
            {
                if (this.Current != null)
                {
                    // Same pattern as the jewelry print: the report gets the BillId alone and
                    // shows its own preview.
                    SaleOutReportZB2.ShowPreview(this.Current.BillId);
                }
            }
            catch (Exception exception)
            {
                CommonTools.ShowError(exception);
            }
        }

        [MethodProperty(MethodName="打印条码", ParentItemName="打印", Sequence=10.7)]
        private void PrintForBarcode()
        {
            // Unlike the other print actions, this one has no try block, so an exception from the
            // barcode utilities is not caught here.
            if (this.Current != null)
            {
                // Barcode printing works from barcode records when barcode properties are enabled
                // in the business config; otherwise it works from the goods on the note.
                if (CommonData.Global.BizParamConfig.IsUseBarcodeProperties)
                {
                    BarcodeQueryList barcode = BarcodePrintingUtil.GetBarcode(this.Current.BillId);
                    BarcodePrintingAskingFormNew.Show(this, barcode);
                }
                else
                {
                    GoodsList goods = BarcodePrintingUtil.GetGoods(this.Current.BillId);
                    BarcodePrintingAskingFormNew.Show(this, goods);
                }
            }
        }

        [MethodProperty(MethodName="尺码横排", ParentItemName="打印", Sequence=10.3, ModuleType=ModuleTypes.SupperCommerceVersion)]
        private void PrintForSize()
        {
            try
            {
                StoIo current = (StoIo) this.bindingSource.Current;
                if (current != null)
                {
                    // The note is refetched so the report uses server lines, not the lazily loaded
                    // grid copy. If Get returns null, reading DetailList throws and the catch
                    // below shows the error.
                    StoIoVO vo = StoIoHandler.Get(current.BillId);
                    // Colors and sizes are fetched once per distinct goods number. Null numbers
                    // are skipped and never become keys.
                    Dictionary<string, string[]> dictionary = new Dictionary<string, string[]>();
                    Dictionary<string, string[]> dictionary2 = new Dictionary<string, string[]>();
                    // Unique gives each goods number once. The ContainsKey checks below would also
                    // stop a repeat from being added twice.
                    IList<string> list = QUERY.Unique<StoIoDetail, string>(vo.DetailList, new GARTEDOR.MOD.Func<StoIoDetail, string>(eachView => eachView.GoodsNoOfGoods));
                    foreach (string str in list)
                    {
                        if (str != null)
                        {
                            if (!dictionary.ContainsKey(str))
                            {
                                dictionary.Add(str, DB._Instance.GetColor(str));
                            }
                            if (!dictionary2.ContainsKey(str))
                            {
                                dictionary2.Add(str, DB._Instance.GetSize(str));
                            }
                        }
                    }
                    // Sizes fetched for the whole goods list at once, separate from the per-goods
                    // size dictionary; the report takes both.
                    IDictionary<string, string[]> size = DB._Instance.GetSize(list);
                    StoIoViewVO eachView = new StoIoViewVO();
                    // The view object is filled from the note, the per-goods sizes, the per-goods
                    // colors and the global ColorCache.ColorDic.
                    eachView.Copy(vo, dictionary2, dictionary, ColorCache.ColorDic);
                    string reason = "";
                    // ValidSizeMode can reject the detail lines for this layout. The reason it
                    // fills in is shown instead of the report.
                    if (!StoIoUtil.ValidSizeMode(vo.DetailList, eachView.DetailListView, out reason))
                    {
                        CommonTools.ShowWarning(reason);
                    }
                    else
                    {
                        // The report takes the batch size map and the per-goods size map in that
                        // order, and shows its own preview rather than going through
                        // base.ShowPreview.
                        new SaleOutHReport(eachView, size, dictionary2).ShowPreview();
                    }
                }
            }
            catch (Exception exception)
            {
                CommonTools.ShowError(exception);
                // The message is also written to the console after the error dialog closes.
                Console.WriteLine(exception.Message);
            }
        }

        [MethodProperty(MethodName="尺码横排(新)", ParentItemName="打印", Sequence=10.4, ModuleType=ModuleTypes.SupperCommerceVersion)]
        private void PrintForSizeNew()
        {
            try
            {
                StoIo current = (StoIo) this.bindingSource.Current;
                if (current != null)
                {
                    // As in PrintForSize, the note is refetched and a null result ends in the
                    // catch block.
                    StoIoVO vo = StoIoHandler.Get(current.BillId);
                    Dictionary<string, string[]> dictionary = new Dictionary<string, string[]>();
                    Dictionary<string, string[]> dictionary2 = new Dictionary<string, string[]>();
                    IList<string> list = QUERY.Unique<StoIoDetail, string>(vo.DetailList, new GARTEDOR.MOD.Func<StoIoDetail, string>(eachView => eachView.GoodsNoOfGoods));
                    foreach (string str in list)
                    {
                        if (str != null)
                        {
                            if (!dictionary.ContainsKey(str))
                            {
                                dictionary.Add(str, DB._Instance.GetColor(str));
                            }
                            if (!dictionary2.ContainsKey(str))
                            {
                                dictionary2.Add(str, DB._Instance.GetSize(str));
                            }
                        }
                    }
                    // This batch map feeds both the distinct size sets below and the report. The
                    // per-goods dictionary2 is used only by eachView.Copy.
                    IDictionary<string, string[]> sizesView = DB._Instance.GetSize(list);
                    List<string[]> drawSize = new List<string[]>();
                    // Collects each distinct size set once, compared by content through
                    // CompareHelper.IsSame. Example: goods A and B both with {S,M,L} and C with
                    // {38,39} give two entries, in key order.
                    LinQ_VS_05.ForEach<string>(sizesView.Keys, delegate (string key) {
                        string[] currentSize = sizesView[key];
                        if (!LinQ_VS_05.Any<string[]>(drawSize, inner => CompareHelper.IsSame(inner, currentSize)))
                        {
                            drawSize.Add(currentSize);
                        }
                    });
                    // The caption rows for the report header are built from the distinct size sets
                    // only.
                    SizeValueCaption sizeData = SizeValueCaptionUtil.GetCaption(drawSize);
                    // The layout check below runs after the captions are built, so a rejected note
                    // still costs the size lookups.
                    StoIoViewVO eachView = new StoIoViewVO();
                    eachView.Copy(vo, dictionary2, dictionary, ColorCache.ColorDic);
                    string reason = "";
                    if (!StoIoUtil.ValidSizeMode(vo.DetailList, eachView.DetailListView, out reason))
                    {
                        CommonTools.ShowWarning(reason);
                    }
                    else
                    {
                        SaleOutHReportNew report = new SaleOutHReportNew(eachView, sizesView, sizeData);
                        // Unlike PrintForSize, the preview goes through the base form with the
                        // caption "尺码横排".
                        base.ShowPreview(report, "尺码横排");
                    }
                }
            }
            catch (Exception exception)
            {
                CommonTools.ShowError(exception);
                Console.WriteLine(exception.Message);
            }
        }

        [MethodProperty(MethodName="查询", Sequence=1.0)]
        private void Query()
        {
            // Moving focus off the filter editors first makes a pending edit commit before
            // GetQueryRequest reads them.
            this.labelEx1.Focus();
            StoIoQueryRequest queryRequest = base.GetQueryRequest<StoIoQueryRequest>();
            queryRequest.Action = StoIoQueryRequest.ActionType.Query;
            // When the "ignore voided notes" box is checked, voided notes are excluded from the
            // query. The formParam constructor checks it by default.
            queryRequest.IsNotSelectCC = this.ceIsSelectCC.Checked;
            // The goods filter is sent as free text from the editor.
            queryRequest.GoodsNo = this.txtGoodsId.Text;
            // SelectedIndex -1 (nothing picked) and 0 (the "all types" item added by
            // InitOrderTypeSource) both mean no type filter. Index 1 maps to "SO" and index 2 to
            // "JO", so this depends on the item order in InitOrderTypeSource.
            if ((this.comBoxEx1.SelectedIndex == 0) || (this.comBoxEx1.SelectedIndex == -1))
            {
                // Only OrderType is set in this branch. The two typed branches set IoTypeFlag and
                // leave OrderType alone.
                queryRequest.OrderType = "All_1";
            }
            else if (this.comBoxEx1.SelectedIndex == 1)
            {
                queryRequest.IoTypeFlag = "SO";
            }
            else
            {
                // Reached only for index 2, since InitOrderTypeSource adds three items.
                queryRequest.IoTypeFlag = "JO";
            }
            try
            {
                // The wait dialog is closed in the finally block, so an exception from Rpc.Call
                // does not leave it open.
                CommonTools.ShowWait("正在检索数据...");
                // The old rows are cleared before the call. If the call fails, the grid stays
                // empty rather than showing stale results.
                this.bindingSource.Clear();
                Response<StoIoList> response = Rpc.Call<StoIoList>(queryRequest);
                if (response.IsDone)
                {
                    // The returned list replaces the data source. Its notes carry no detail lines
                    // until a row is expanded.
                    this.bindingSource.DataSource = response.Value;
                }
                else
                {
                    // On failure the server's exception is shown and the list stays empty from the
                    // Clear above.
                    CommonTools.ShowError(response.Exception);
                }
            }
            finally
            {
                CommonTools.CloseWait();
                // Runs on success and failure alike. On an empty or failed result Current is null,
                // so every row action is disabled.
                this.SetActionButton();
            }
        }

        /// <summary>
        /// Callback for an edited note: it copies the result into the focused row in place, so the
        /// grid keeps its position.
        /// </summary>
        private void RefreshData(StoIo stoIo)
        {
            StoIo current = this.bindingSource.Current as StoIo;
            if (current != null)
            {
                // Copy updates the existing row object, so RefreshData must run while the edited
                // note is still focused.
                current.Copy(stoIo);
                this.SetActionButton();
            }
        }

        /// <summary>
        /// Callback for a new note: it appends to the bound list without a fresh query.
        /// </summary>
        private void RefreshNewData(StoIo stoIo)
        {
            // The new note is added at the end of the bound list. The grid's BillDate sort decides
            // where it is displayed.
            this.bindingSource.Add(stoIo);
            this.SetActionButton();
        }

        [MethodProperty(MethodName="退货", Sequence=8.0, Image="Export")]
        private void Return()
        {
            // Current is read once into a local, so every check and the form argument refer to the
            // same note.
            StoIo stoIo = this.Current;
            if (stoIo != null)
            {
                // Dereferences BillStateFlag directly; other actions compare with != and tolerate
                // a null flag.
                if (!stoIo.BillStateFlag.Equals("OP"))
                {
                    CommonTools.ShowWarning("销售发货单未审核，不允许退货！");
                }
                else
                {
                    string message;
                    // A return is refused while a stock check is running on the note's warehouse.
                    // The message comes from StockCheckManager.
                    if (StockCheckManager.IsStockChecking(stoIo.WarehouseId, out message))
                    {
                        CommonTools.ShowWarning(message);
                    }
                    else
                    {
                        // Returns use their own editor, StoReturnEditForm, in "Return" mode, not
                        // SaleOutEditForm.
                        base.LoadForm(typeof(StoReturnEditForm), "Return", new object[] { stoIo });
                    }
                }
            }
        }

        private void SaleOutListForm_Load(object sender, EventArgs e)
        {
            // Overrides the seven-day default set in InitializeComponent, so a fresh form filters
            // on today.
            this.txtBillDate.DateSelectorType = DateSelectorType.ToDay;
            StoBillStateList stateList = StoIoHandler.GetStateList();
            // The state list is fetched from the server each time the form loads.
            this.cmbStateFlag.Bind<StoBillState>(stateList, new ComBoxEx.ComboBoxItemHandler<StoBillState>(SaleOutListForm.cmbStateFlag_ItemUpdate));
            this.InitOrderTypeSource();
            // Runs after the combos are set up. Column visibility depends only on the global
            // settings, not on any loaded data.
            this.SetUI();
            // Expand buttons stay enabled even though detail lists start empty; the lines are
            // loaded in MasterRowExpanding.
            this.gridView1.OptionsDetail.SmartDetailExpandButtonMode = DetailExpandButtonMode.AlwaysEnabled;
        }

        [MethodProperty(MethodName="保存布局", IsPrivilege=false, ParentItemName="布局", Sequence=802.0, Image="Save")]
        private void SaveGridLayout()
        {
            // Saves the current column layout of gridControl1 through the base form.
            // ToGridDefaultLayout restores the default.
            base.SaveLayout(this.gridControl1);
        }

        /// <summary>
        /// The toolbar follows the state flag: NA = not audited, OP = audited, CC = voided, per the
        /// cmbStateFlag items. Any other flag, such as EB, leaves the buttons as the previous row
        /// set them, apart from View, Print and Delivery.
        /// </summary>
        private void SetActionButton()
        {
            if (this.Current != null)
            {
                // These three stay enabled for any focused note, whatever its state.
                base.Toolbar.EnableButton(new string[] { "View", "Print", "Delivery" });
                if (this.Current.BillStateFlag == "NA")
                {
                    base.Toolbar.EnableButton(new string[] { "Audit", "Cancel", "Modify", "Del" });
                    base.Toolbar.DisableButton(new string[] { "AntiAudit", "Account" });
                }
                else if (this.Current.BillStateFlag == "OP")
                {
                    base.Toolbar.DisableButton(new string[] { "Modify", "Audit", "Cancel", "Del" });
                    base.Toolbar.EnableButton(new string[] { "AntiAudit" });
                    // Account is offered only on audited notes not yet posted, matching the checks
                    // in Account().
                    if (this.Current.IsAccount == 1)
                    {
                        base.Toolbar.DisableButton(new string[] { "Account" });
                    }
                    else
                    {
                        base.Toolbar.EnableButton(new string[] { "Account" });
                    }
                }
                else if (this.Current.BillStateFlag == "CC")
                {
                    // A voided note can only be deleted, viewed or printed. Every state-changing
                    // action is disabled.
                    base.Toolbar.EnableButton(new string[] { "Del" });
                    base.Toolbar.DisableButton(new string[] { "Modify", "Cancel", "Audit", "AntiAudit", "Account" });
                }
            }
            else
            {
                // With no current row every row action is disabled, so the guards in each action
                // only matter when invoked some other way.
                base.Toolbar.DisableButton(new string[] { "Modify", "Audit", "AntiAudit", "Del", "Cancel", "View", "Account", "Print", "Delivery" });
            }
        }

        private void SetUI()
        {
            // Jewelry columns are recognised by Tag "jewelry" and hidden when the jewelry module
            // is absent.
            if (!CommonData.Global.HasJewelry)
            {
                // Only detail columns are checked, because the "jewelry" tags are set on gridView2
                // columns alone.
                foreach (GridColumn column in this.gridView2.Columns)
                {
                    if ((column.Tag != null) && (column.Tag.ToString() == "jewelry"))
                    {
                        column.Visible = false;
                    }
                }
            }
            // The voucher column is shown only when the HasK3Bool setting is on.
            if (!CommonData.Global.BizParamConfig.HasK3Bool)
            {
                this.colVoucherCreatedBool.Visible = false;
            }
        }

        [MethodProperty(MethodName="恢复布局", IsPrivilege=false, ParentItemName="布局", Sequence=804.0, Image="Backward")]
        private void ToGridDefaultLayout()
        {
            // Resets gridControl1 to the base form's default layout, undoing SaveGridLayout.
            base.ToDefaultLayout(this.gridControl1);
        }

        [MethodProperty(MethodName="浏览", Sequence=8.0)]
        private void View()
        {
            if (this.Current != null)
            {
                // Browsing has no state restriction, so any focused note can be opened read-only
                // in SaleOutEditForm.
                base.LoadForm(typeof(SaleOutEditForm), "View", new object[] { this.Current });
            }
        }

        /// <summary>
        /// Null when the list is empty or nothing is focused. Every action checks for null before
        /// using it.
        /// </summary>
        private StoIo Current
        {
            get
            {
                // The cast assumes bindingSource holds only StoIo rows, as the StoIoList binding
                // and the query result give it.
                return (StoIo) this.bindingSource.Current;
            }
        }
    }
}
