/*
 * Lets a user filter receivable bills and shows the matches in a read-only grid. On load, an RPC
 * call fetches business types for one combo box, and only if that call succeeds is the
 * settlement-state combo filled from an enum. The query toolbar action sends a request with
 * ActionMode Query and the left-days value. On success it replaces the list behind the binding
 * source that feeds the grid. As the grid draws, it asks for each row's unbound first column,
 * which gets one of three embedded GIFs chosen from the row's remaining days and amounts.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using GARTEDOR.CommonData;
using GARTEDOR.MOD;
using GARTEDOR.RPC;
using GARTEDOR.UtilityTools;
using GARTEDOR.BaseUI;
using GARTEDOR.UtilityControls;

namespace GARTEDOR.Report.Wholesale
{
    /// <summary>
    /// The toolbar text names the same 查询 action that the MethodProperty attribute on Query
    /// declares.
    /// </summary>
    [ToolbarSequence(Actions = "查询,ESC:重置,|")]
    [ModuleInfo(Sequence = 6.0, ModuleName = "报表统计.应收账单跟踪表", RootModuleName = "报表统计", IsHR = false, Image = "报表")]
    public class ReceivableAlterQueryForm : GARTEDOR.BaseUI.ListBaseForm
    {
        /// <summary>
        /// Starts as an empty list and is swapped for the server's list after each successful
        /// query. The binding source holds that same object.
        /// </summary>
        private ReceivableAlterQueryList list = new ReceivableAlterQueryList();
        public ReceivableAlterQueryForm()
        {
            // InitializeComponent must run before RegEvent, because RegEvent subscribes to
            // controls that are created there. In the other order those fields would still be
            // null.
            InitializeComponent();
            this.RegEvent();
        }

        private void RegEvent()
        {
            this.txtCustomerId.CustomerChanged += new GARTEDOR.SelectData.CustomerButtonEdit.CustomerChangedHandler(txtCustomerId_CustomerChanged);
            // Without this subscription the unbound priority column would show no image, since no
            // field on the row feeds it.
            this.gvList.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(gvList_CustomUnboundColumnData);
        }

        /// <summary>
        /// Fills the unbound priority column. The grid asks for its value through this event
        /// because the column has no matching field on the row.
        /// </summary>
        void gvList_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            // The grid also raises this event when it posts a value back. That case is ignored
            // because the column is read-only.
            if (e.IsGetData)
            {
                // The cast yields null if the row is not a ReceivableAlterQuery, and such a row
                // gets no image.
                ReceivableAlterQuery row = this.gvList.GetRow(e.RowHandle) as ReceivableAlterQuery;
                if (row == null)
                {
                    // Leaving early leaves e.Value unset, so that cell stays blank.
                    return;
                }
                bool isHigh = false;
                // A row is urgent when fewer than 3 days remain and the booked amount exceeds the
                // settled amount, compared by absolute value so negative amounts rank the same
                // way. Example: LeftDate 2, EstaAmt -500, MatchedAmt -200 gives 500 > 200, so the
                // row is urgent. A LeftDate of zero or below also counts as urgent while it stays
                // unsettled.
                if (row.LeftDate < 3 && Math.Abs(row.EstaAmt) > Math.Abs(row.MatchedAmt))
                {
                    //剩余天数小于3天，且未结算
                    isHigh = true;
                }
                bool isDone = false;
                // Settled is checked only for rows that are not urgent, so at most one of the two
                // flags is ever true.
                if (!isHigh)
                {
                    // This comparison is exact and keeps the sign, unlike the urgency test.
                    // EstaAmt 500 with MatchedAmt -500 does not count as settled.
                    if (row.EstaAmt == row.MatchedAmt)
                    {
                        // Example: LeftDate 1 with EstaAmt 300 and MatchedAmt 300 fails the
                        // urgency test, because 300 > 300 is false. It then passes this test and
                        // shows "done".
                        isDone = true;
                    }
                }
                if (isHigh)
                {
                    e.Value = GetImage("high");
                }
                if (isDone)
                {
                    e.Value = GetImage("done");
                }
                // Every row gets exactly one image, with "low" as the fallback when neither flag
                // is set.
                if (!isHigh && !isDone)
                {
                    // Example: LeftDate 10, EstaAmt 500 and MatchedAmt 200 is neither urgent nor
                    // equal, so the row shows "low".
                    e.Value = GetImage("low");
                }
            }
        }

        /// <summary>
        /// Loads an embedded GIF whose resource name is built from the given name, then returns it
        /// as bytes for the picture editor. It is called again for every cell value the grid
        /// requests.
        /// </summary>
        private byte[] GetImage(string name)
        {
            // For name "high" the lookup key is GARTEDOR.Report.Images.high.gif, searched in the
            // assembly that contains this form.
            var img = DevExpress.Utils.Controls.ImageHelper.CreateImageFromResources($"GARTEDOR.Report.Images.{name}.gif", typeof(ReceivableAlterQueryForm).Assembly);
            // The image is handed over as GIF bytes because the column's editor is a picture edit
            // and its unbound type is Object.
            return DevExpress.XtraEditors.Controls.ByteImageConverter.ToByteArray(img, System.Drawing.Imaging.ImageFormat.Gif); ;
        }

        /// <summary>
        /// Keeps the read-only name box in step with the chosen customer and clears it when no
        /// customer is selected.
        /// </summary>
        void txtCustomerId_CustomerChanged(SelectData.CustomerButtonEdit sender)
        {
            var c = sender.Customer;
            if (c != null)
            {
                this.txtCustomerName.Text = c.CustomerName;
            }
            else
            {
                this.txtCustomerName.Text = "";
            }
        }
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Sets the booking-date range to today on every load, overriding the custom type set
            // in the designer.
            this.dateSelector.DateSelectorType = DateSelectorType.今天;
            // The business-type request returns a ReceivableBillTypeList. r.Value is read only
            // when IsDone is true.
            var r = Rpc.Call<ReceivableBillTypeList>(new ReceivableAlterQueryRequest
            {
                ActionMode = ReceivableAlterQueryRequest.ActionType.查询业务类型
            });
            if (r.IsDone)
            {
                // Adds a default-constructed entry to the list so the combo also offers a blank
                // business-type choice.
                r.Value.Add(new ReceivableBillType());
                // Each entry maps to one item, with BizBillTypeFlag as the value and
                // BizBillTypeName as the text. The added blank entry shows whatever a new
                // ReceivableBillType holds in those two properties.
                this.cmbBizBillTypeFlag.Bind(r.Value, (ReceivableBillType obj, out object value, out string text) =>
                {
                    value = obj.BizBillTypeFlag;
                    text = obj.BizBillTypeName;
                });
                // The settlement-state items are added only after the business types load
                // successfully. If the call fails, the settlement-state combo stays empty.
                this.BindMatchState();
            }
            else
            {
                // When the call fails, the error is shown and both combos stay without items.
                CommonTools.ShowError(r.Exception);
            }
        }

        /// <summary>
        /// Items are appended to whatever the combo already has. OnLoad is the only caller.
        /// </summary>
        private void BindMatchState()
        {
            // Each enum member becomes one combo item, with the member name as its text and the
            // member itself as its value.
            var items = Enum.GetValues(typeof(ReceivableAlterQueryRequest.MatchState));
            // Enum.GetValues returns members sorted by underlying value, so the combo lists them
            // in that order rather than by name.
            foreach (ReceivableAlterQueryRequest.MatchState m in items)
            {
                var item = new DevExpress.XtraEditors.Controls.ImageComboBoxItem();
                item.Description = m.ToString();
                item.Value = m;
                this.cmbMatchMode.Properties.Items.Add(item);
            }
        }
        [MethodProperty(MethodName = "查询", Image = "Query")]
        void Query()
        {
            try
            {
                // The wait dialog opens inside the try, so the finally below closes it on every
                // path.
                CommonTools.ShowWait("正在从服务器获取数据，请稍候...");
                // The request is built from the form's filter controls. LeftDates is set
                // separately here, and the spin value's decimal part is truncated by the int cast.
                var request = this.GetQueryRequest<ReceivableAlterQueryRequest>();
                request.ActionMode = ReceivableAlterQueryRequest.ActionType.Query;
                // With the control's starting value of 15, the request asks for bills due within
                // 15 days. A typed 7.9 becomes 7.
                request.LeftDates = (int)this.txtLeftDates.Value;
                var r = Rpc.Call<ReceivableAlterQueryList>(request);
                if (r.IsDone)
                {
                    // Each successful query replaces the whole list. After a failed query, the
                    // previous results stay in the grid.
                    this.list = r.Value;
                    // Rebinding makes the grid reload its rows and request the priority images
                    // again for the new rows.
                    this.bindingSource.DataSource = this.list;
                }
                else
                {
                    CommonTools.ShowError(r.Exception);
                }
            }
            finally
            {
                // The wait dialog is closed in finally so that an exception from the request or
                // the call cannot leave it open.
                CommonTools.CloseWait();
            }
        }

        [MethodProperty(MethodName = "保存布局", ParentItemName = "布局", Image = "Save", Sequence = 802)]
        void SaveGridLayout()
        {
            // Only the main grid control's layout is saved. The filter panel is not included.
            this.SaveLayout(this.gcList);
        }

        [MethodProperty(MethodName = "恢复布局", ParentItemName = "布局", Image = "Backward", Sequence = 804, IsPrivilege = false)]
        void ToGridDefaultLayout()
        {
            this.ToDefaultLayout(this.gcList);
        }

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// components owns both image lists, the date selector and the customer box, because they
        /// were constructed with this.components. Disposing it here releases them with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the filter controls and the grid's fifteen columns. colPriority is unbound and
        /// uses the picture editor. ReceivableNo shows a row count in the footer, and EstaAmt,
        /// UnMatchedMoney and MatchedAmt show sums. The left-days spin starts at 15 and the date
        /// range starts as a custom type. BeginInit and EndInit bracket the setup so each control
        /// applies its properties together.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReceivableAlterQueryForm));
            this.gcList = new DevExpress.XtraGrid.GridControl();
            this.gvList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colPriority = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemPictureEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.colReceivableNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrderNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStoioBillNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustomerNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEstaDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLastPayDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLeftDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustomerName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEstaAmt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBizBillTypeName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnMatchedMoney = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMatchedAmt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMatchStateName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.labelEx1 = new GARTEDOR.UtilityControls.LabelEx();
            this.txtReceivableNo = new GARTEDOR.UtilityControls.TextEditEx();
            this.txtOrderNo = new GARTEDOR.UtilityControls.TextEditEx();
            this.labelEx2 = new GARTEDOR.UtilityControls.LabelEx();
            this.txtStoIoBillNo = new GARTEDOR.UtilityControls.TextEditEx();
            this.labelEx3 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx4 = new GARTEDOR.UtilityControls.LabelEx();
            this.cmbBizBillTypeFlag = new GARTEDOR.UtilityControls.ComBoxEx();
            this.cmbMatchMode = new GARTEDOR.UtilityControls.ComBoxEx();
            this.labelEx5 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx6 = new GARTEDOR.UtilityControls.LabelEx();
            this.txtCustomerName = new GARTEDOR.UtilityControls.TextEditEx();
            this.labelEx7 = new GARTEDOR.UtilityControls.LabelEx();
            this.dateSelector = new GARTEDOR.UtilityControls.DateSelector(this.components);
            this.txtLeftDates = new GARTEDOR.UtilityControls.SpinEditEx();
            this.labelEx8 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx9 = new GARTEDOR.UtilityControls.LabelEx();
            this.imageList2 = new System.Windows.Forms.ImageList(this.components);
            this.txtCustomerId = new GARTEDOR.SelectData.CustomerButtonEdit(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlGrid)).BeginInit();
            this.pnlGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReceivableNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOrderNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStoIoBillNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBizBillTypeFlag.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMatchMode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomerName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateSelector.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLeftDates.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomerId.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gridStyleController
            // 
            this.gridStyleController.Grid = this.gcList;
            this.gridStyleController.IsReadOnly = true;
            this.gridStyleController.ShowGroupPanel = true;
            // 
            // pnlBase
            // 
            this.pnlBase.Panel1.Controls.Add(this.txtCustomerId);
            this.pnlBase.Panel1.Controls.Add(this.labelEx9);
            this.pnlBase.Panel1.Controls.Add(this.cmbMatchMode);
            this.pnlBase.Panel1.Controls.Add(this.labelEx8);
            this.pnlBase.Panel1.Controls.Add(this.txtLeftDates);
            this.pnlBase.Panel1.Controls.Add(this.dateSelector);
            this.pnlBase.Panel1.Controls.Add(this.labelEx7);
            this.pnlBase.Panel1.Controls.Add(this.txtCustomerName);
            this.pnlBase.Panel1.Controls.Add(this.labelEx6);
            this.pnlBase.Panel1.Controls.Add(this.labelEx5);
            this.pnlBase.Panel1.Controls.Add(this.cmbBizBillTypeFlag);
            this.pnlBase.Panel1.Controls.Add(this.labelEx4);
            this.pnlBase.Panel1.Controls.Add(this.txtStoIoBillNo);
            this.pnlBase.Panel1.Controls.Add(this.labelEx3);
            this.pnlBase.Panel1.Controls.Add(this.txtOrderNo);
            this.pnlBase.Panel1.Controls.Add(this.labelEx2);
            this.pnlBase.Panel1.Controls.Add(this.txtReceivableNo);
            this.pnlBase.Panel1.Controls.Add(this.labelEx1);
            this.pnlBase.Size = new System.Drawing.Size(792, 93);
            // 
            // pnlGrid
            // 
            this.pnlGrid.Controls.Add(this.gcList);
            this.pnlGrid.Location = new System.Drawing.Point(0, 171);
            this.pnlGrid.Size = new System.Drawing.Size(792, 402);
            // 
            // bindingSource
            // 
            this.bindingSource.DataSource = typeof(GARTEDOR.MOD.ReceivableAlterQueryList);
            // 
            // lblTitle
            // 
            this.lblTitle.Caption = "应收账单跟踪表";
            this.lblTitle.Location = new System.Drawing.Point(0, 34);
            // 
            // ImageList16
            // 
            this.ImageList16.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ImageList16.ImageStream")));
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
            this.ImageList16.Images.SetKeyName(16, "Name.png");
            // 
            // gcList
            // 
            this.gcList.DataSource = this.bindingSource;
            this.gcList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcList.EmbeddedNavigator.Name = "";
            this.gcList.EmbeddedNavigator.TextStringFormat = "第{0}行，共{1}行";
            this.gcList.Location = new System.Drawing.Point(2, 2);
            this.gcList.MainView = this.gvList;
            this.gcList.Name = "gcList";
            this.gcList.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemPictureEdit1});
            this.gcList.Size = new System.Drawing.Size(788, 398);
            this.gcList.TabIndex = 0;
            this.gcList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvList});
            // 
            // gvList
            // 
            this.gvList.Appearance.ColumnFilterButton.BackColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.gvList.Appearance.ColumnFilterButton.BorderColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.gvList.Appearance.ColumnFilterButton.ForeColor = System.Drawing.Color.Black;
            this.gvList.Appearance.ColumnFilterButton.Options.UseBackColor = true;
            this.gvList.Appearance.ColumnFilterButton.Options.UseBorderColor = true;
            this.gvList.Appearance.ColumnFilterButton.Options.UseForeColor = true;
            this.gvList.Appearance.ColumnFilterButtonActive.BackColor = System.Drawing.Color.FromArgb(221, 231, 234);
            this.gvList.Appearance.ColumnFilterButtonActive.BorderColor = System.Drawing.Color.FromArgb(221, 231, 234);
            this.gvList.Appearance.ColumnFilterButtonActive.ForeColor = System.Drawing.Color.Black;
            this.gvList.Appearance.ColumnFilterButtonActive.Options.UseBackColor = true;
            this.gvList.Appearance.ColumnFilterButtonActive.Options.UseBorderColor = true;
            this.gvList.Appearance.ColumnFilterButtonActive.Options.UseForeColor = true;
            this.gvList.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.gvList.Appearance.Empty.BackColor2 = System.Drawing.Color.White;
            this.gvList.Appearance.Empty.Options.UseBackColor = true;
            this.gvList.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(221, 231, 234);
            this.gvList.Appearance.EvenRow.BorderColor = System.Drawing.Color.FromArgb(221, 231, 234);
            this.gvList.Appearance.EvenRow.ForeColor = System.Drawing.Color.Black;
            this.gvList.Appearance.EvenRow.Options.UseBackColor = true;
            this.gvList.Appearance.EvenRow.Options.UseBorderColor = true;
            this.gvList.Appearance.EvenRow.Options.UseForeColor = true;
            this.gvList.Appearance.FilterCloseButton.BackColor = System.Drawing.Color.FromArgb(216, 209, 179);
            this.gvList.Appearance.FilterCloseButton.BorderColor = System.Drawing.Color.FromArgb(216, 209, 179);
            this.gvList.Appearance.FilterCloseButton.ForeColor = System.Drawing.Color.Black;
            this.gvList.Appearance.FilterCloseButton.Options.UseBackColor = true;
            this.gvList.Appearance.FilterCloseButton.Options.UseBorderColor = true;
            this.gvList.Appearance.FilterCloseButton.Options.UseForeColor = true;
            this.gvList.Appearance.FilterPanel.BackColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.gvList.Appearance.FilterPanel.BackColor2 = System.Drawing.Color.White;
            this.gvList.Appearance.FilterPanel.ForeColor = System.Drawing.Color.Black;
            this.gvList.Appearance.FilterPanel.Options.UseBackColor = true;
            this.gvList.Appearance.FilterPanel.Options.UseForeColor = true;
            this.gvList.Appearance.FixedLine.BackColor = System.Drawing.Color.FromArgb(122, 114, 113);
            this.gvList.Appearance.FixedLine.Options.UseBackColor = true;
            this.gvList.Appearance.FocusedCell.BackColor = System.Drawing.Color.White;
            this.gvList.Appearance.FocusedCell.ForeColor = System.Drawing.Color.Black;
            this.gvList.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gvList.Appearance.FocusedCell.Options.UseForeColor = true;
            this.gvList.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(200, 192, 157);
            this.gvList.Appearance.FocusedRow.BorderColor = System.Drawing.Color.FromArgb(226, 219, 188);
            this.gvList.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Black;
            this.gvList.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gvList.Appearance.FocusedRow.Options.UseBorderColor = true;
            this.gvList.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gvList.Appearance.FooterPanel.BackColor = System.Drawing.Color.FromArgb(216, 209, 170);
            this.gvList.Appearance.FooterPanel.BorderColor = System.Drawing.Color.FromArgb(216, 209, 170);
            this.gvList.Appearance.FooterPanel.ForeColor = System.Drawing.Color.Black;
            this.gvList.Appearance.FooterPanel.Options.UseBackColor = true;
            this.gvList.Appearance.FooterPanel.Options.UseBorderColor = true;
            this.gvList.Appearance.FooterPanel.Options.UseForeColor = true;
            this.gvList.Appearance.GroupButton.BackColor = System.Drawing.Color.FromArgb(216, 209, 179);
            this.gvList.Appearance.GroupButton.BorderColor = System.Drawing.Color.FromArgb(216, 209, 179);
            this.gvList.Appearance.GroupButton.Options.UseBackColor = true;
            this.gvList.Appearance.GroupButton.Options.UseBorderColor = true;
            this.gvList.Appearance.GroupFooter.BackColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.gvList.Appearance.GroupFooter.BorderColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.gvList.Appearance.GroupFooter.ForeColor = System.Drawing.Color.Black;
            this.gvList.Appearance.GroupFooter.Options.UseBackColor = true;
            this.gvList.Appearance.GroupFooter.Options.UseBorderColor = true;
            this.gvList.Appearance.GroupFooter.Options.UseForeColor = true;
            this.gvList.Appearance.GroupPanel.BackColor = System.Drawing.Color.FromArgb(246, 242, 213);
            this.gvList.Appearance.GroupPanel.BackColor2 = System.Drawing.Color.White;
            this.gvList.Appearance.GroupPanel.ForeColor = System.Drawing.Color.Black;
            this.gvList.Appearance.GroupPanel.Options.UseBackColor = true;
            this.gvList.Appearance.GroupPanel.Options.UseForeColor = true;
            this.gvList.Appearance.GroupRow.BackColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.gvList.Appearance.GroupRow.BorderColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.gvList.Appearance.GroupRow.ForeColor = System.Drawing.Color.Black;
            this.gvList.Appearance.GroupRow.Options.UseBackColor = true;
            this.gvList.Appearance.GroupRow.Options.UseBorderColor = true;
            this.gvList.Appearance.GroupRow.Options.UseForeColor = true;
            this.gvList.Appearance.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(216, 209, 170);
            this.gvList.Appearance.HeaderPanel.BorderColor = System.Drawing.Color.FromArgb(216, 209, 170);
            this.gvList.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Black;
            this.gvList.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.gvList.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.gvList.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.gvList.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.FromArgb(237, 230, 203);
            this.gvList.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.FromArgb(237, 230, 203);
            this.gvList.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.Black;
            this.gvList.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gvList.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.gvList.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gvList.Appearance.HorzLine.BackColor = System.Drawing.Color.FromArgb(216, 209, 170);
            this.gvList.Appearance.HorzLine.Options.UseBackColor = true;
            this.gvList.Appearance.OddRow.BackColor = System.Drawing.Color.FromArgb(242, 244, 236);
            this.gvList.Appearance.OddRow.BorderColor = System.Drawing.Color.FromArgb(242, 244, 236);
            this.gvList.Appearance.OddRow.ForeColor = System.Drawing.Color.Black;
            this.gvList.Appearance.OddRow.Options.UseBackColor = true;
            this.gvList.Appearance.OddRow.Options.UseBorderColor = true;
            this.gvList.Appearance.OddRow.Options.UseForeColor = true;
            this.gvList.Appearance.Preview.BackColor = System.Drawing.Color.FromArgb(251, 252, 247);
            this.gvList.Appearance.Preview.Font = new System.Drawing.Font("Tahoma", 7.5F);
            this.gvList.Appearance.Preview.ForeColor = System.Drawing.Color.FromArgb(148, 148, 148);
            this.gvList.Appearance.Preview.Options.UseBackColor = true;
            this.gvList.Appearance.Preview.Options.UseFont = true;
            this.gvList.Appearance.Preview.Options.UseForeColor = true;
            this.gvList.Appearance.Row.BackColor = System.Drawing.Color.FromArgb(242, 244, 236);
            this.gvList.Appearance.Row.ForeColor = System.Drawing.Color.Black;
            this.gvList.Appearance.Row.Options.UseBackColor = true;
            this.gvList.Appearance.Row.Options.UseForeColor = true;
            this.gvList.Appearance.RowSeparator.BackColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.gvList.Appearance.RowSeparator.BackColor2 = System.Drawing.Color.White;
            this.gvList.Appearance.RowSeparator.Options.UseBackColor = true;
            this.gvList.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(221, 215, 188);
            this.gvList.Appearance.SelectedRow.BorderColor = System.Drawing.Color.FromArgb(237, 230, 203);
            this.gvList.Appearance.SelectedRow.ForeColor = System.Drawing.Color.Black;
            this.gvList.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gvList.Appearance.SelectedRow.Options.UseBorderColor = true;
            this.gvList.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gvList.Appearance.TopNewRow.BackColor = System.Drawing.Color.White;
            this.gvList.Appearance.TopNewRow.Options.UseBackColor = true;
            this.gvList.Appearance.VertLine.BackColor = System.Drawing.Color.FromArgb(216, 209, 170);
            this.gvList.Appearance.VertLine.Options.UseBackColor = true;
            this.gvList.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colPriority,
            this.colReceivableNo,
            this.colOrderNo,
            this.colStoioBillNo,
            this.colCustomerNo,
            this.colEstaDate,
            this.colLastPayDate,
            this.colLeftDate,
            this.colCustomerName,
            this.colEstaAmt,
            this.colBizBillTypeName,
            this.colUnMatchedMoney,
            this.colMatchedAmt,
            this.colMatchStateName,
            this.colRemark});
            this.gvList.GridControl = this.gcList;
            this.gvList.Images = this.imageList1;
            this.gvList.IndicatorWidth = 42;
            this.gvList.Name = "gvList";
            this.gvList.NewItemRowText = "在这里增加新行，【向下键】确认录入内容";
            this.gvList.OptionsNavigation.AutoFocusNewRow = true;
            this.gvList.OptionsNavigation.EnterMoveNextColumn = true;
            this.gvList.OptionsPrint.ExpandAllDetails = true;
            this.gvList.OptionsView.AnimationType = DevExpress.XtraGrid.Views.Base.GridAnimationType.AnimateAllContent;
            this.gvList.OptionsView.ColumnAutoWidth = false;
            this.gvList.OptionsView.EnableAppearanceEvenRow = true;
            this.gvList.OptionsView.EnableAppearanceOddRow = true;
            this.gvList.OptionsView.ShowFooter = true;
            // 
            // colPriority
            // 
            this.colPriority.ColumnEdit = this.repositoryItemPictureEdit1;
            this.colPriority.FieldName = "colPriority";
            this.colPriority.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.colPriority.ImageIndex = 0;
            this.colPriority.Name = "colPriority";
            this.colPriority.OptionsColumn.AllowFocus = false;
            this.colPriority.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colPriority.OptionsColumn.AllowMove = false;
            this.colPriority.OptionsColumn.AllowSize = false;
            this.colPriority.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colPriority.OptionsColumn.ReadOnly = true;
            this.colPriority.OptionsColumn.ShowCaption = false;
            this.colPriority.UnboundType = DevExpress.Data.UnboundColumnType.Object;
            this.colPriority.Visible = true;
            this.colPriority.VisibleIndex = 0;
            this.colPriority.Width = 47;
            // 
            // repositoryItemPictureEdit1
            // 
            this.repositoryItemPictureEdit1.Name = "repositoryItemPictureEdit1";
            // 
            // colReceivableNo
            // 
            this.colReceivableNo.Caption = "应收账单编号";
            this.colReceivableNo.FieldName = "ReceivableNo";
            this.colReceivableNo.Name = "colReceivableNo";
            this.colReceivableNo.OptionsColumn.ReadOnly = true;
            this.colReceivableNo.SummaryItem.DisplayFormat = "合计:{0}";
            this.colReceivableNo.SummaryItem.FieldName = "PayableNo";
            this.colReceivableNo.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            this.colReceivableNo.Visible = true;
            this.colReceivableNo.VisibleIndex = 1;
            this.colReceivableNo.Width = 98;
            // 
            // colOrderNo
            // 
            this.colOrderNo.Caption = "订单编号";
            this.colOrderNo.FieldName = "OrderNo";
            this.colOrderNo.Name = "colOrderNo";
            this.colOrderNo.OptionsColumn.ReadOnly = true;
            this.colOrderNo.Visible = true;
            this.colOrderNo.VisibleIndex = 2;
            this.colOrderNo.Width = 109;
            // 
            // colStoioBillNo
            // 
            this.colStoioBillNo.Caption = "进出库单编号";
            this.colStoioBillNo.FieldName = "StoioBillNo";
            this.colStoioBillNo.Name = "colStoioBillNo";
            this.colStoioBillNo.OptionsColumn.ReadOnly = true;
            this.colStoioBillNo.Visible = true;
            this.colStoioBillNo.VisibleIndex = 3;
            this.colStoioBillNo.Width = 111;
            // 
            // colCustomerNo
            // 
            this.colCustomerNo.Caption = "客户编号";
            this.colCustomerNo.FieldName = "CustomerNo";
            this.colCustomerNo.Name = "colCustomerNo";
            this.colCustomerNo.OptionsColumn.ReadOnly = true;
            this.colCustomerNo.Visible = true;
            this.colCustomerNo.VisibleIndex = 4;
            this.colCustomerNo.Width = 97;
            // 
            // colEstaDate
            // 
            this.colEstaDate.Caption = "立账日期";
            this.colEstaDate.FieldName = "EstaDateText";
            this.colEstaDate.Name = "colEstaDate";
            this.colEstaDate.OptionsColumn.ReadOnly = true;
            this.colEstaDate.Visible = true;
            this.colEstaDate.VisibleIndex = 9;
            // 
            // colLastPayDate
            // 
            this.colLastPayDate.Caption = "账款到期日";
            this.colLastPayDate.FieldName = "LastPayDateText";
            this.colLastPayDate.Name = "colLastPayDate";
            this.colLastPayDate.OptionsColumn.ReadOnly = true;
            this.colLastPayDate.Visible = true;
            this.colLastPayDate.VisibleIndex = 10;
            this.colLastPayDate.Width = 100;
            // 
            // colLeftDate
            // 
            this.colLeftDate.Caption = "剩余日期";
            this.colLeftDate.FieldName = "LeftDate";
            this.colLeftDate.Name = "colLeftDate";
            this.colLeftDate.OptionsColumn.ReadOnly = true;
            this.colLeftDate.Visible = true;
            this.colLeftDate.VisibleIndex = 8;
            // 
            // colCustomerName
            // 
            this.colCustomerName.Caption = "客户名称";
            this.colCustomerName.FieldName = "CustomerName";
            this.colCustomerName.Name = "colCustomerName";
            this.colCustomerName.OptionsColumn.ReadOnly = true;
            this.colCustomerName.Visible = true;
            this.colCustomerName.VisibleIndex = 5;
            this.colCustomerName.Width = 115;
            // 
            // colEstaAmt
            // 
            this.colEstaAmt.Caption = "立账金额";
            this.colEstaAmt.FieldName = "EstaAmt";
            this.colEstaAmt.Name = "colEstaAmt";
            this.colEstaAmt.OptionsColumn.ReadOnly = true;
            this.colEstaAmt.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colEstaAmt.Visible = true;
            this.colEstaAmt.VisibleIndex = 12;
            // 
            // colBizBillTypeName
            // 
            this.colBizBillTypeName.Caption = "立账类型";
            this.colBizBillTypeName.FieldName = "BizBillTypeName";
            this.colBizBillTypeName.Name = "colBizBillTypeName";
            this.colBizBillTypeName.OptionsColumn.ReadOnly = true;
            this.colBizBillTypeName.Visible = true;
            this.colBizBillTypeName.VisibleIndex = 6;
            this.colBizBillTypeName.Width = 108;
            // 
            // colUnMatchedMoney
            // 
            this.colUnMatchedMoney.Caption = "未结算金额";
            this.colUnMatchedMoney.FieldName = "UnMatchedMoney";
            this.colUnMatchedMoney.Name = "colUnMatchedMoney";
            this.colUnMatchedMoney.OptionsColumn.ReadOnly = true;
            this.colUnMatchedMoney.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colUnMatchedMoney.Visible = true;
            this.colUnMatchedMoney.VisibleIndex = 11;
            this.colUnMatchedMoney.Width = 84;
            // 
            // colMatchedAmt
            // 
            this.colMatchedAmt.Caption = "已结算金额";
            this.colMatchedAmt.FieldName = "MatchedAmt";
            this.colMatchedAmt.Name = "colMatchedAmt";
            this.colMatchedAmt.OptionsColumn.ReadOnly = true;
            this.colMatchedAmt.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.colMatchedAmt.Visible = true;
            this.colMatchedAmt.VisibleIndex = 13;
            this.colMatchedAmt.Width = 84;
            // 
            // colMatchStateName
            // 
            this.colMatchStateName.Caption = "结算状态";
            this.colMatchStateName.FieldName = "MatchStateName";
            this.colMatchStateName.Name = "colMatchStateName";
            this.colMatchStateName.OptionsColumn.ReadOnly = true;
            this.colMatchStateName.Visible = true;
            this.colMatchStateName.VisibleIndex = 7;
            // 
            // colRemark
            // 
            this.colRemark.Caption = "备注";
            this.colRemark.FieldName = "Remark";
            this.colRemark.Name = "colRemark";
            this.colRemark.Visible = true;
            this.colRemark.VisibleIndex = 14;
            this.colRemark.Width = 154;
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Magenta;
            this.imageList1.Images.SetKeyName(0, "");
            this.imageList1.Images.SetKeyName(1, "");
            this.imageList1.Images.SetKeyName(2, "");
            // 
            // labelEx1
            // 
            this.labelEx1.Location = new System.Drawing.Point(9, 6);
            this.labelEx1.Name = "labelEx1";
            this.labelEx1.Size = new System.Drawing.Size(95, 21);
            this.labelEx1.TabIndex = 0;
            this.labelEx1.Text = "应收账单编号：";
            this.labelEx1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtReceivableNo
            // 
            this.txtReceivableNo.Location = new System.Drawing.Point(104, 6);
            this.txtReceivableNo.Name = "txtReceivableNo";
            this.txtReceivableNo.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtReceivableNo.Properties.Appearance.Options.UseBackColor = true;
            this.txtReceivableNo.ReadOnly = false;
            this.txtReceivableNo.Size = new System.Drawing.Size(100, 21);
            this.txtReceivableNo.TabIndex = 0;
            // 
            // txtOrderNo
            // 
            this.txtOrderNo.Location = new System.Drawing.Point(313, 6);
            this.txtOrderNo.Name = "txtOrderNo";
            this.txtOrderNo.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtOrderNo.Properties.Appearance.Options.UseBackColor = true;
            this.txtOrderNo.ReadOnly = false;
            this.txtOrderNo.Size = new System.Drawing.Size(100, 21);
            this.txtOrderNo.TabIndex = 1;
            // 
            // labelEx2
            // 
            this.labelEx2.Location = new System.Drawing.Point(218, 6);
            this.labelEx2.Name = "labelEx2";
            this.labelEx2.Size = new System.Drawing.Size(95, 21);
            this.labelEx2.TabIndex = 2;
            this.labelEx2.Text = "订单编号：";
            this.labelEx2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtStoIoBillNo
            // 
            this.txtStoIoBillNo.Location = new System.Drawing.Point(527, 6);
            this.txtStoIoBillNo.Name = "txtStoIoBillNo";
            this.txtStoIoBillNo.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtStoIoBillNo.Properties.Appearance.Options.UseBackColor = true;
            this.txtStoIoBillNo.ReadOnly = false;
            this.txtStoIoBillNo.Size = new System.Drawing.Size(100, 21);
            this.txtStoIoBillNo.TabIndex = 2;
            // 
            // labelEx3
            // 
            this.labelEx3.Location = new System.Drawing.Point(431, 6);
            this.labelEx3.Name = "labelEx3";
            this.labelEx3.Size = new System.Drawing.Size(95, 21);
            this.labelEx3.TabIndex = 4;
            this.labelEx3.Text = "进出库编号：";
            this.labelEx3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx4
            // 
            this.labelEx4.Location = new System.Drawing.Point(9, 33);
            this.labelEx4.Name = "labelEx4";
            this.labelEx4.Size = new System.Drawing.Size(95, 21);
            this.labelEx4.TabIndex = 6;
            this.labelEx4.Text = "业务类型：";
            this.labelEx4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbBizBillTypeFlag
            // 
            this.cmbBizBillTypeFlag.FoucusColor = System.Drawing.SystemColors.Info;
            this.cmbBizBillTypeFlag.Location = new System.Drawing.Point(104, 33);
            this.cmbBizBillTypeFlag.Name = "cmbBizBillTypeFlag";
            this.cmbBizBillTypeFlag.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.cmbBizBillTypeFlag.Properties.Appearance.Options.UseBackColor = true;
            this.cmbBizBillTypeFlag.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbBizBillTypeFlag.ReadOnly = false;
            this.cmbBizBillTypeFlag.Size = new System.Drawing.Size(100, 21);
            this.cmbBizBillTypeFlag.TabIndex = 3;
            // 
            // cmbMatchMode
            // 
            this.cmbMatchMode.FoucusColor = System.Drawing.SystemColors.Info;
            this.cmbMatchMode.Location = new System.Drawing.Point(313, 33);
            this.cmbMatchMode.Name = "cmbMatchMode";
            this.cmbMatchMode.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.cmbMatchMode.Properties.Appearance.Options.UseBackColor = true;
            this.cmbMatchMode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbMatchMode.ReadOnly = false;
            this.cmbMatchMode.Size = new System.Drawing.Size(100, 21);
            this.cmbMatchMode.TabIndex = 4;
            // 
            // labelEx5
            // 
            this.labelEx5.Location = new System.Drawing.Point(218, 33);
            this.labelEx5.Name = "labelEx5";
            this.labelEx5.Size = new System.Drawing.Size(95, 21);
            this.labelEx5.TabIndex = 8;
            this.labelEx5.Text = "冲账状态：";
            this.labelEx5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx6
            // 
            this.labelEx6.Location = new System.Drawing.Point(9, 61);
            this.labelEx6.Name = "labelEx6";
            this.labelEx6.Size = new System.Drawing.Size(95, 21);
            this.labelEx6.TabIndex = 10;
            this.labelEx6.Text = "客户：";
            this.labelEx6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtCustomerName
            // 
            this.txtCustomerName.Location = new System.Drawing.Point(213, 60);
            this.txtCustomerName.Name = "txtCustomerName";
            this.txtCustomerName.Properties.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.txtCustomerName.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtCustomerName.Properties.Appearance.Options.UseBackColor = true;
            this.txtCustomerName.Properties.Appearance.Options.UseForeColor = true;
            this.txtCustomerName.Properties.ReadOnly = true;
            this.txtCustomerName.ReadOnly = true;
            this.txtCustomerName.Size = new System.Drawing.Size(200, 21);
            this.txtCustomerName.TabIndex = 7;
            // 
            // labelEx7
            // 
            this.labelEx7.Location = new System.Drawing.Point(432, 61);
            this.labelEx7.Name = "labelEx7";
            this.labelEx7.Size = new System.Drawing.Size(95, 21);
            this.labelEx7.TabIndex = 13;
            this.labelEx7.Text = "立账日期范围：";
            this.labelEx7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dateSelector
            // 
            this.dateSelector.BeginDateFieldName = "Date1";
            this.dateSelector.DateSelectorType = GARTEDOR.UtilityControls.DateSelectorType.自定义;
            this.dateSelector.EditValue = "";
            this.dateSelector.EndDateFieldName = "Date2";
            this.dateSelector.FoucusColor = System.Drawing.SystemColors.Info;
            this.dateSelector.IsDateNull = true;
            this.dateSelector.Location = new System.Drawing.Point(527, 60);
            this.dateSelector.Name = "dateSelector";
            this.dateSelector.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.dateSelector.Properties.Appearance.Options.UseBackColor = true;
            this.dateSelector.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateSelector.Properties.Mask.AutoComplete = DevExpress.XtraEditors.Mask.AutoCompleteType.Optimistic;
            this.dateSelector.Properties.Mask.EditMask = "\\d{2}\\d{2}?年([1-9]|10|11|12)月(0?[1-9]|[12]\\d|30|31)日 — \\d{2}\\d{2}?年([1-9]|10|11|12)月(0?[1-9]|[12]\\d|30|31)日";
            this.dateSelector.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.dateSelector.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.dateSelector.ReadOnly = false;
            this.dateSelector.Size = new System.Drawing.Size(251, 21);
            this.dateSelector.TabIndex = 8;
            // 
            // txtLeftDates
            // 
            this.txtLeftDates.EditValue = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.txtLeftDates.Location = new System.Drawing.Point(527, 33);
            this.txtLeftDates.Name = "txtLeftDates";
            this.txtLeftDates.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtLeftDates.Properties.Appearance.Options.UseBackColor = true;
            this.txtLeftDates.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtLeftDates.Properties.MaxLength = 1000;
            this.txtLeftDates.ReadOnly = false;
            this.txtLeftDates.Size = new System.Drawing.Size(100, 21);
            this.txtLeftDates.TabIndex = 5;
            // 
            // labelEx8
            // 
            this.labelEx8.Location = new System.Drawing.Point(411, 33);
            this.labelEx8.Name = "labelEx8";
            this.labelEx8.Size = new System.Drawing.Size(115, 21);
            this.labelEx8.TabIndex = 16;
            this.labelEx8.Text = "离账款到期日在：";
            this.labelEx8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx9
            // 
            this.labelEx9.Location = new System.Drawing.Point(633, 33);
            this.labelEx9.Name = "labelEx9";
            this.labelEx9.Size = new System.Drawing.Size(115, 21);
            this.labelEx9.TabIndex = 17;
            this.labelEx9.Text = "天以内";
            this.labelEx9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // imageList2
            // 
            this.imageList2.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList2.ImageStream")));
            this.imageList2.TransparentColor = System.Drawing.Color.Magenta;
            this.imageList2.Images.SetKeyName(0, "");
            this.imageList2.Images.SetKeyName(1, "");
            this.imageList2.Images.SetKeyName(2, "");
            this.imageList2.Images.SetKeyName(3, "");
            this.imageList2.Images.SetKeyName(4, "");
            // 
            // txtCustomerId
            // 
            this.txtCustomerId.AlwaysShowButton = false;
            this.txtCustomerId.Location = new System.Drawing.Point(104, 61);
            this.txtCustomerId.Name = "txtCustomerId";
            this.txtCustomerId.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtCustomerId.Properties.Appearance.Options.UseBackColor = true;
            this.txtCustomerId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtCustomerId.Properties.MaxLength = 20;
            this.txtCustomerId.ReadOnly = false;
            this.txtCustomerId.Size = new System.Drawing.Size(100, 21);
            this.txtCustomerId.TabIndex = 18;
            // 
            // ReceivableAlterQueryForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 573);
            this.Name = "ReceivableAlterQueryForm";
            this.Text = "应收账单跟踪表";
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlGrid)).EndInit();
            this.pnlGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReceivableNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOrderNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStoIoBillNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBizBillTypeFlag.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMatchMode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomerName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateSelector.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLeftDates.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomerId.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraGrid.GridControl gcList;
        private DevExpress.XtraGrid.Views.Grid.GridView gvList;
        private DevExpress.XtraGrid.Columns.GridColumn colReceivableNo;
        private DevExpress.XtraGrid.Columns.GridColumn colOrderNo;
        private DevExpress.XtraGrid.Columns.GridColumn colStoioBillNo;
        private DevExpress.XtraGrid.Columns.GridColumn colCustomerNo;
        private DevExpress.XtraGrid.Columns.GridColumn colEstaDate;
        private DevExpress.XtraGrid.Columns.GridColumn colLastPayDate;
        private DevExpress.XtraGrid.Columns.GridColumn colLeftDate;
        private DevExpress.XtraGrid.Columns.GridColumn colCustomerName;
        private DevExpress.XtraGrid.Columns.GridColumn colEstaAmt;
        private DevExpress.XtraGrid.Columns.GridColumn colBizBillTypeName;
        private DevExpress.XtraGrid.Columns.GridColumn colUnMatchedMoney;
        private DevExpress.XtraGrid.Columns.GridColumn colMatchedAmt;
        private DevExpress.XtraGrid.Columns.GridColumn colMatchStateName;
        private GARTEDOR.UtilityControls.TextEditEx txtReceivableNo;
        private GARTEDOR.UtilityControls.LabelEx labelEx1;
        private GARTEDOR.UtilityControls.TextEditEx txtStoIoBillNo;
        private GARTEDOR.UtilityControls.LabelEx labelEx3;
        private GARTEDOR.UtilityControls.TextEditEx txtOrderNo;
        private GARTEDOR.UtilityControls.LabelEx labelEx2;
        private GARTEDOR.UtilityControls.ComBoxEx cmbBizBillTypeFlag;
        private GARTEDOR.UtilityControls.LabelEx labelEx4;
        private GARTEDOR.UtilityControls.ComBoxEx cmbMatchMode;
        private GARTEDOR.UtilityControls.LabelEx labelEx5;
        /// <summary>
        /// Read directly by Query and cast to int for LeftDates.
        /// </summary>
        private GARTEDOR.UtilityControls.SpinEditEx txtLeftDates;
        private GARTEDOR.UtilityControls.DateSelector dateSelector;
        private GARTEDOR.UtilityControls.LabelEx labelEx7;
        /// <summary>
        /// Written only by the customer-changed handler. It is read-only, so users cannot edit it.
        /// </summary>
        private GARTEDOR.UtilityControls.TextEditEx txtCustomerName;
        private GARTEDOR.UtilityControls.LabelEx labelEx6;
        private GARTEDOR.UtilityControls.LabelEx labelEx9;
        private GARTEDOR.UtilityControls.LabelEx labelEx8;
        /// <summary>
        /// Gets its values from the CustomUnboundColumnData handler, not from a field of
        /// ReceivableAlterQuery.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colPriority;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit1;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.ImageList imageList2;
        private GARTEDOR.SelectData.CustomerButtonEdit txtCustomerId;
        private DevExpress.XtraGrid.Columns.GridColumn colRemark;
    }
}
