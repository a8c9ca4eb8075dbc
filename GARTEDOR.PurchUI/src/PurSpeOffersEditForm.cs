/*
 * Provides one dialog for adding, editing, auditing, voiding and viewing a purchase special-price
 * bill: a header bound through MasterSource and detail rows in a grid bound through DetailSource.
 * The static Show* methods build the form, either copy the caller's header into a new bill or
 * reload the stored one by id and version, call BindUI, and hide every toolbar method not named
 * for that mode. The vo field holds the bill; BindUI must run whenever vo is replaced, because it
 * points the binding sources and Changed handlers at the current objects. Header and detail edits
 * are handled in Master_Changed, Detail_Changed and SetGoods. Saving runs ValidateInput, including
 * a server query for overlapping offers, and then an RPC save whose returned bill replaces vo.
 */
namespace GARTEDOR.PurchUI
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Grid;

    using GARTEDOR.BaseUI;
    using GARTEDOR.CommonData;
    using GARTEDOR.MOD;
    using GARTEDOR.RPC;
    using GARTEDOR.SelectData;
    using GARTEDOR.SelectData.GoodsRefInfo;
    using GARTEDOR.UtilityControls;
    using GARTEDOR.UtilityTools;

    /// <summary>
    /// 编辑采购特价单。
    /// </summary>
    [ModuleInfo(ModuleName = "采购管理.编辑采购特价单", IsShowInMenu = false, IsPop = true)]
    public class PurSpeOffersEditForm : BillBaseForm, IGoodsRefInfoUser
    {
        #region <<< 窗体设计器生成的代码 >>>

        private DevExpress.XtraGrid.GridControl gcList;
        private DevExpress.XtraGrid.Views.Grid.GridView gvList;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsNoOfG;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsNameOfG;
        private DevExpress.XtraGrid.Columns.GridColumn colGoodsTypeNameOfT;
        private DevExpress.XtraGrid.Columns.GridColumn colBrandNameOfB;
        private DevExpress.XtraGrid.Columns.GridColumn colPurchPriceOfG;
        private DevExpress.XtraGrid.Columns.GridColumn colPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colRemark;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btGoodsNo;
        private GARTEDOR.UtilityControls.TextEditEx txtSupplierName;
        private GARTEDOR.SelectData.SupplierButtonEdit txtSupplierId;
        private GARTEDOR.UtilityControls.LabelEx labelEx1;
        private GARTEDOR.UtilityControls.LabelEx labelEx4;
        private GARTEDOR.UtilityControls.TextEditEx txtBillNo;
        private GARTEDOR.UtilityControls.LabelEx labelEx3;
        private GARTEDOR.UtilityControls.LabelEx labelEx2;
        private GARTEDOR.UtilityControls.LabelEx labelEx6;
        private GARTEDOR.UtilityControls.DateEditEx dateEditEx3;
        private GARTEDOR.UtilityControls.LabelEx labelEx5;
        private GARTEDOR.UtilityControls.MemoEditEx memoEditEx1;
        private GARTEDOR.UtilityControls.TextEditEx textEditEx5;
        private GARTEDOR.UtilityControls.LabelEx labelEx11;
        private GARTEDOR.UtilityControls.TextEditEx textEditEx6;
        private GARTEDOR.UtilityControls.LabelEx labelEx12;
        private GARTEDOR.UtilityControls.TextEditEx textEditEx3;
        private GARTEDOR.UtilityControls.LabelEx labelEx9;
        private GARTEDOR.UtilityControls.TextEditEx textEditEx4;
        private GARTEDOR.UtilityControls.LabelEx labelEx10;
        private GARTEDOR.UtilityControls.TextEditEx textEditEx2;
        private GARTEDOR.UtilityControls.LabelEx labelEx8;
        private GARTEDOR.UtilityControls.TextEditEx textEditEx1;
        private GARTEDOR.UtilityControls.LabelEx labelEx7;
        private GARTEDOR.UtilityControls.DateEditEx dateEditEx2;
        private GARTEDOR.UtilityControls.DateEditEx dateEditEx1;
        private DevExpress.XtraGrid.Columns.GridColumn colDelRow;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btDelRow;
        private GARTEDOR.UtilityControls.SealEx sealEx1;
        private GARTEDOR.UtilityControls.TextEditEx textEditEx7;
        private GARTEDOR.UtilityControls.LabelEx labelEx13;
        private DevExpress.XtraGrid.Columns.GridColumn colHangPriceOfG;

        /// <summary>
        /// Container handed to the component constructors (supplier edit, date edits, seal);
        /// Dispose releases it together with those components.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only the disposing path releases the container; base.Dispose still runs on both
            // paths.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and wires the events this form depends on: the grid's InitNewRow, the
        /// goods and delete buttons, and SupplierChanged. The binding data member strings must
        /// match property names on PurSpeOffers and PurSpeOffersDetail. BeginDate and EndDate bind
        /// with OnPropertyChanged, so the header takes a new date as soon as the editor value
        /// changes. The grid is sorted ascending by goods number and puts its new-item row at the
        /// top. Most text editors use a mask that refuses any character from U+FF00 to U+FFFF.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            gcList = new DevExpress.XtraGrid.GridControl();
            gvList = new DevExpress.XtraGrid.Views.Grid.GridView();
            colDelRow = new DevExpress.XtraGrid.Columns.GridColumn();
            btDelRow = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            colGoodsNoOfG = new DevExpress.XtraGrid.Columns.GridColumn();
            btGoodsNo = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            colGoodsNameOfG = new DevExpress.XtraGrid.Columns.GridColumn();
            colGoodsTypeNameOfT = new DevExpress.XtraGrid.Columns.GridColumn();
            colBrandNameOfB = new DevExpress.XtraGrid.Columns.GridColumn();
            colPurchPriceOfG = new DevExpress.XtraGrid.Columns.GridColumn();
            colPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            colRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            colHangPriceOfG = new DevExpress.XtraGrid.Columns.GridColumn();
            txtSupplierName = new GARTEDOR.UtilityControls.TextEditEx();
            txtSupplierId = new GARTEDOR.SelectData.SupplierButtonEdit(components);
            labelEx4 = new GARTEDOR.UtilityControls.LabelEx();
            txtBillNo = new GARTEDOR.UtilityControls.TextEditEx();
            labelEx1 = new GARTEDOR.UtilityControls.LabelEx();
            labelEx2 = new GARTEDOR.UtilityControls.LabelEx();
            labelEx3 = new GARTEDOR.UtilityControls.LabelEx();
            dateEditEx3 = new GARTEDOR.UtilityControls.DateEditEx(components);
            labelEx5 = new GARTEDOR.UtilityControls.LabelEx();
            labelEx6 = new GARTEDOR.UtilityControls.LabelEx();
            memoEditEx1 = new GARTEDOR.UtilityControls.MemoEditEx();
            textEditEx1 = new GARTEDOR.UtilityControls.TextEditEx();
            labelEx7 = new GARTEDOR.UtilityControls.LabelEx();
            textEditEx2 = new GARTEDOR.UtilityControls.TextEditEx();
            labelEx8 = new GARTEDOR.UtilityControls.LabelEx();
            textEditEx3 = new GARTEDOR.UtilityControls.TextEditEx();
            labelEx9 = new GARTEDOR.UtilityControls.LabelEx();
            textEditEx4 = new GARTEDOR.UtilityControls.TextEditEx();
            labelEx10 = new GARTEDOR.UtilityControls.LabelEx();
            textEditEx5 = new GARTEDOR.UtilityControls.TextEditEx();
            labelEx11 = new GARTEDOR.UtilityControls.LabelEx();
            textEditEx6 = new GARTEDOR.UtilityControls.TextEditEx();
            labelEx12 = new GARTEDOR.UtilityControls.LabelEx();
            dateEditEx1 = new GARTEDOR.UtilityControls.DateEditEx(components);
            dateEditEx2 = new GARTEDOR.UtilityControls.DateEditEx(components);
            sealEx1 = new GARTEDOR.UtilityControls.SealEx(components);
            textEditEx7 = new GARTEDOR.UtilityControls.TextEditEx();
            labelEx13 = new GARTEDOR.UtilityControls.LabelEx();
            ((System.ComponentModel.ISupportInitialize)(pnlHeader)).BeginInit();
            pnlHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(pnlBody)).BeginInit();
            pnlBody.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(MasterSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(DetailSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pnlFooter)).BeginInit();
            pnlFooter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(lblTitle)).BeginInit();
            lblTitle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(gcList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gvList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(btDelRow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(btGoodsNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtSupplierName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtSupplierId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtBillNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dateEditEx3.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dateEditEx3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(memoEditEx1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(textEditEx1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(textEditEx2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(textEditEx3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(textEditEx4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(textEditEx5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(textEditEx6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dateEditEx1.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dateEditEx1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dateEditEx2.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dateEditEx2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(sealEx1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(textEditEx7.Properties)).BeginInit();
            SuspendLayout();
            // 
            // pnlHeader
            // 
            pnlHeader.Controls.Add(textEditEx7);
            pnlHeader.Controls.Add(labelEx13);
            pnlHeader.Controls.Add(dateEditEx2);
            pnlHeader.Controls.Add(dateEditEx1);
            pnlHeader.Controls.Add(memoEditEx1);
            pnlHeader.Controls.Add(labelEx6);
            pnlHeader.Controls.Add(dateEditEx3);
            pnlHeader.Controls.Add(labelEx5);
            pnlHeader.Controls.Add(labelEx3);
            pnlHeader.Controls.Add(labelEx2);
            pnlHeader.Controls.Add(txtBillNo);
            pnlHeader.Controls.Add(txtSupplierName);
            pnlHeader.Controls.Add(txtSupplierId);
            pnlHeader.Controls.Add(labelEx1);
            pnlHeader.Controls.Add(labelEx4);
            pnlHeader.Location = new System.Drawing.Point(0, 78);
            pnlHeader.Size = new System.Drawing.Size(787, 108);
            // 
            // pnlBody
            // 
            pnlBody.Controls.Add(gcList);
            pnlBody.Location = new System.Drawing.Point(0, 186);
            pnlBody.Size = new System.Drawing.Size(787, 256);
            // 
            // GridStyleController
            // 
            GridStyleController.Grid = gcList;
            GridStyleController.IsAutoAddNew = true;
            // 
            // MasterSource
            // 
            MasterSource.DataSource = typeof(GARTEDOR.MOD.PurSpeOffers);
            // 
            // DetailSource
            // 
            DetailSource.DataSource = typeof(GARTEDOR.MOD.PurSpeOffersDetailList);
            // 
            // pnlFooter
            // 
            pnlFooter.Controls.Add(textEditEx5);
            pnlFooter.Controls.Add(labelEx11);
            pnlFooter.Controls.Add(textEditEx6);
            pnlFooter.Controls.Add(labelEx12);
            pnlFooter.Controls.Add(textEditEx3);
            pnlFooter.Controls.Add(labelEx9);
            pnlFooter.Controls.Add(textEditEx4);
            pnlFooter.Controls.Add(labelEx10);
            pnlFooter.Controls.Add(textEditEx2);
            pnlFooter.Controls.Add(labelEx8);
            pnlFooter.Controls.Add(textEditEx1);
            pnlFooter.Controls.Add(labelEx7);
            pnlFooter.Location = new System.Drawing.Point(0, 442);
            pnlFooter.Size = new System.Drawing.Size(787, 58);
            // 
            // lblTitle
            // 
            lblTitle.Caption = "采购特价单";
            lblTitle.Controls.Add(sealEx1);
            lblTitle.Location = new System.Drawing.Point(0, 34);
            lblTitle.Size = new System.Drawing.Size(787, 44);
            // 
            // gcList
            // 
            gcList.DataSource = DetailSource;
            gcList.Dock = System.Windows.Forms.DockStyle.Fill;
            gcList.EmbeddedNavigator.Name = "";
            gcList.EmbeddedNavigator.TextStringFormat = "第{0}行，共{1}行";
            gcList.Location = new System.Drawing.Point(0, 0);
            gcList.MainView = gvList;
            gcList.Name = "gcList";
            gcList.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            btGoodsNo,
            btDelRow});
            gcList.Size = new System.Drawing.Size(787, 256);
            gcList.TabIndex = 0;
            gcList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            gvList});
            // 
            // gvList
            // 
            gvList.Appearance.ColumnFilterButton.BackColor = System.Drawing.Color.FromArgb(236, 232, 201);
            gvList.Appearance.ColumnFilterButton.BorderColor = System.Drawing.Color.FromArgb(236, 232, 201);
            gvList.Appearance.ColumnFilterButton.ForeColor = System.Drawing.Color.Black;
            gvList.Appearance.ColumnFilterButton.Options.UseBackColor = true;
            gvList.Appearance.ColumnFilterButton.Options.UseBorderColor = true;
            gvList.Appearance.ColumnFilterButton.Options.UseForeColor = true;
            gvList.Appearance.ColumnFilterButtonActive.BackColor = System.Drawing.Color.FromArgb(221, 231, 234);
            gvList.Appearance.ColumnFilterButtonActive.BorderColor = System.Drawing.Color.FromArgb(221, 231, 234);
            gvList.Appearance.ColumnFilterButtonActive.ForeColor = System.Drawing.Color.Black;
            gvList.Appearance.ColumnFilterButtonActive.Options.UseBackColor = true;
            gvList.Appearance.ColumnFilterButtonActive.Options.UseBorderColor = true;
            gvList.Appearance.ColumnFilterButtonActive.Options.UseForeColor = true;
            gvList.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(236, 232, 201);
            gvList.Appearance.Empty.BackColor2 = System.Drawing.Color.White;
            gvList.Appearance.Empty.Options.UseBackColor = true;
            gvList.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(221, 231, 234);
            gvList.Appearance.EvenRow.BorderColor = System.Drawing.Color.FromArgb(221, 231, 234);
            gvList.Appearance.EvenRow.ForeColor = System.Drawing.Color.Black;
            gvList.Appearance.EvenRow.Options.UseBackColor = true;
            gvList.Appearance.EvenRow.Options.UseBorderColor = true;
            gvList.Appearance.EvenRow.Options.UseForeColor = true;
            gvList.Appearance.FilterCloseButton.BackColor = System.Drawing.Color.FromArgb(216, 209, 179);
            gvList.Appearance.FilterCloseButton.BorderColor = System.Drawing.Color.FromArgb(216, 209, 179);
            gvList.Appearance.FilterCloseButton.ForeColor = System.Drawing.Color.Black;
            gvList.Appearance.FilterCloseButton.Options.UseBackColor = true;
            gvList.Appearance.FilterCloseButton.Options.UseBorderColor = true;
            gvList.Appearance.FilterCloseButton.Options.UseForeColor = true;
            gvList.Appearance.FilterPanel.BackColor = System.Drawing.Color.FromArgb(236, 232, 201);
            gvList.Appearance.FilterPanel.BackColor2 = System.Drawing.Color.White;
            gvList.Appearance.FilterPanel.ForeColor = System.Drawing.Color.Black;
            gvList.Appearance.FilterPanel.Options.UseBackColor = true;
            gvList.Appearance.FilterPanel.Options.UseForeColor = true;
            gvList.Appearance.FixedLine.BackColor = System.Drawing.Color.FromArgb(122, 114, 113);
            gvList.Appearance.FixedLine.Options.UseBackColor = true;
            gvList.Appearance.FocusedCell.BackColor = System.Drawing.Color.White;
            gvList.Appearance.FocusedCell.ForeColor = System.Drawing.Color.Black;
            gvList.Appearance.FocusedCell.Options.UseBackColor = true;
            gvList.Appearance.FocusedCell.Options.UseForeColor = true;
            gvList.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(200, 192, 157);
            gvList.Appearance.FocusedRow.BorderColor = System.Drawing.Color.FromArgb(226, 219, 188);
            gvList.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Black;
            gvList.Appearance.FocusedRow.Options.UseBackColor = true;
            gvList.Appearance.FocusedRow.Options.UseBorderColor = true;
            gvList.Appearance.FocusedRow.Options.UseForeColor = true;
            gvList.Appearance.FooterPanel.BackColor = System.Drawing.Color.FromArgb(216, 209, 170);
            gvList.Appearance.FooterPanel.BorderColor = System.Drawing.Color.FromArgb(216, 209, 170);
            gvList.Appearance.FooterPanel.ForeColor = System.Drawing.Color.Black;
            gvList.Appearance.FooterPanel.Options.UseBackColor = true;
            gvList.Appearance.FooterPanel.Options.UseBorderColor = true;
            gvList.Appearance.FooterPanel.Options.UseForeColor = true;
            gvList.Appearance.GroupButton.BackColor = System.Drawing.Color.FromArgb(216, 209, 179);
            gvList.Appearance.GroupButton.BorderColor = System.Drawing.Color.FromArgb(216, 209, 179);
            gvList.Appearance.GroupButton.Options.UseBackColor = true;
            gvList.Appearance.GroupButton.Options.UseBorderColor = true;
            gvList.Appearance.GroupFooter.BackColor = System.Drawing.Color.FromArgb(236, 232, 201);
            gvList.Appearance.GroupFooter.BorderColor = System.Drawing.Color.FromArgb(236, 232, 201);
            gvList.Appearance.GroupFooter.ForeColor = System.Drawing.Color.Black;
            gvList.Appearance.GroupFooter.Options.UseBackColor = true;
            gvList.Appearance.GroupFooter.Options.UseBorderColor = true;
            gvList.Appearance.GroupFooter.Options.UseForeColor = true;
            gvList.Appearance.GroupPanel.BackColor = System.Drawing.Color.FromArgb(246, 242, 213);
            gvList.Appearance.GroupPanel.BackColor2 = System.Drawing.Color.White;
            gvList.Appearance.GroupPanel.ForeColor = System.Drawing.Color.Black;
            gvList.Appearance.GroupPanel.Options.UseBackColor = true;
            gvList.Appearance.GroupPanel.Options.UseForeColor = true;
            gvList.Appearance.GroupRow.BackColor = System.Drawing.Color.FromArgb(236, 232, 201);
            gvList.Appearance.GroupRow.BorderColor = System.Drawing.Color.FromArgb(236, 232, 201);
            gvList.Appearance.GroupRow.ForeColor = System.Drawing.Color.Black;
            gvList.Appearance.GroupRow.Options.UseBackColor = true;
            gvList.Appearance.GroupRow.Options.UseBorderColor = true;
            gvList.Appearance.GroupRow.Options.UseForeColor = true;
            gvList.Appearance.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(216, 209, 170);
            gvList.Appearance.HeaderPanel.BorderColor = System.Drawing.Color.FromArgb(216, 209, 170);
            gvList.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Black;
            gvList.Appearance.HeaderPanel.Options.UseBackColor = true;
            gvList.Appearance.HeaderPanel.Options.UseBorderColor = true;
            gvList.Appearance.HeaderPanel.Options.UseForeColor = true;
            gvList.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.FromArgb(237, 230, 203);
            gvList.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.FromArgb(237, 230, 203);
            gvList.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.Black;
            gvList.Appearance.HideSelectionRow.Options.UseBackColor = true;
            gvList.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            gvList.Appearance.HideSelectionRow.Options.UseForeColor = true;
            gvList.Appearance.HorzLine.BackColor = System.Drawing.Color.FromArgb(216, 209, 170);
            gvList.Appearance.HorzLine.Options.UseBackColor = true;
            gvList.Appearance.OddRow.BackColor = System.Drawing.Color.FromArgb(242, 244, 236);
            gvList.Appearance.OddRow.BorderColor = System.Drawing.Color.FromArgb(242, 244, 236);
            gvList.Appearance.OddRow.ForeColor = System.Drawing.Color.Black;
            gvList.Appearance.OddRow.Options.UseBackColor = true;
            gvList.Appearance.OddRow.Options.UseBorderColor = true;
            gvList.Appearance.OddRow.Options.UseForeColor = true;
            gvList.Appearance.Preview.BackColor = System.Drawing.Color.FromArgb(251, 252, 247);
            gvList.Appearance.Preview.Font = new System.Drawing.Font("Tahoma", 7.5F);
            gvList.Appearance.Preview.ForeColor = System.Drawing.Color.FromArgb(148, 148, 148);
            gvList.Appearance.Preview.Options.UseBackColor = true;
            gvList.Appearance.Preview.Options.UseFont = true;
            gvList.Appearance.Preview.Options.UseForeColor = true;
            gvList.Appearance.Row.BackColor = System.Drawing.Color.FromArgb(242, 244, 236);
            gvList.Appearance.Row.ForeColor = System.Drawing.Color.Black;
            gvList.Appearance.Row.Options.UseBackColor = true;
            gvList.Appearance.Row.Options.UseForeColor = true;
            gvList.Appearance.RowSeparator.BackColor = System.Drawing.Color.FromArgb(236, 232, 201);
            gvList.Appearance.RowSeparator.BackColor2 = System.Drawing.Color.White;
            gvList.Appearance.RowSeparator.Options.UseBackColor = true;
            gvList.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(221, 215, 188);
            gvList.Appearance.SelectedRow.BorderColor = System.Drawing.Color.FromArgb(237, 230, 203);
            gvList.Appearance.SelectedRow.ForeColor = System.Drawing.Color.Black;
            gvList.Appearance.SelectedRow.Options.UseBackColor = true;
            gvList.Appearance.SelectedRow.Options.UseBorderColor = true;
            gvList.Appearance.SelectedRow.Options.UseForeColor = true;
            gvList.Appearance.TopNewRow.BackColor = System.Drawing.Color.White;
            gvList.Appearance.TopNewRow.Options.UseBackColor = true;
            gvList.Appearance.VertLine.BackColor = System.Drawing.Color.FromArgb(216, 209, 170);
            gvList.Appearance.VertLine.Options.UseBackColor = true;
            gvList.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            colDelRow,
            colGoodsNoOfG,
            colGoodsNameOfG,
            colGoodsTypeNameOfT,
            colBrandNameOfB,
            colPurchPriceOfG,
            colPrice,
            colRemark,
            colHangPriceOfG});
            gvList.GridControl = gcList;
            gvList.IndicatorWidth = 42;
            gvList.Name = "gvList";
            gvList.NewItemRowText = "在这里增加新行，【向下键】确认录入内容";
            gvList.OptionsNavigation.AutoFocusNewRow = true;
            gvList.OptionsNavigation.EnterMoveNextColumn = true;
            gvList.OptionsView.ColumnAutoWidth = false;
            gvList.OptionsView.EnableAppearanceEvenRow = true;
            gvList.OptionsView.EnableAppearanceOddRow = true;
            gvList.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Top;
            gvList.OptionsView.ShowFooter = true;
            gvList.OptionsView.ShowGroupPanel = false;
            gvList.OptionsView.ShowHorzLines = false;
            gvList.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(colGoodsNoOfG, DevExpress.Data.ColumnSortOrder.Ascending)});
            gvList.InitNewRow += new DevExpress.XtraGrid.Views.Grid.InitNewRowEventHandler(gvList_InitNewRow);
            // 
            // colDelRow
            // 
            colDelRow.Caption = "删除";
            colDelRow.ColumnEdit = btDelRow;
            colDelRow.Name = "colDelRow";
            colDelRow.Visible = true;
            colDelRow.VisibleIndex = 0;
            colDelRow.Width = 46;
            // 
            // btDelRow
            // 
            btDelRow.AutoHeight = false;
            btDelRow.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            btDelRow.Mask.EditMask = "[^\\uFF00-\\uFFFF]*";
            btDelRow.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            btDelRow.Name = "btDelRow";
            btDelRow.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            btDelRow.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(btDelRow_ButtonClick);
            // 
            // colGoodsNoOfG
            // 
            colGoodsNoOfG.Caption = "商品编号";
            colGoodsNoOfG.ColumnEdit = btGoodsNo;
            colGoodsNoOfG.FieldName = "GoodsNoOfG";
            colGoodsNoOfG.Name = "colGoodsNoOfG";
            colGoodsNoOfG.SummaryItem.DisplayFormat = "共：{0}行";
            colGoodsNoOfG.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            colGoodsNoOfG.Visible = true;
            colGoodsNoOfG.VisibleIndex = 1;
            colGoodsNoOfG.Width = 95;
            // 
            // btGoodsNo
            // 
            btGoodsNo.AutoHeight = false;
            btGoodsNo.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            btGoodsNo.Mask.EditMask = "[^\\uFF00-\\uFFFF]*";
            btGoodsNo.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            btGoodsNo.Name = "btGoodsNo";
            btGoodsNo.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(btGoodsNo_ButtonClick);
            // 
            // colGoodsNameOfG
            // 
            colGoodsNameOfG.Caption = "商品名称";
            colGoodsNameOfG.FieldName = "GoodsNameOfG";
            colGoodsNameOfG.Name = "colGoodsNameOfG";
            colGoodsNameOfG.OptionsColumn.ReadOnly = true;
            colGoodsNameOfG.Visible = true;
            colGoodsNameOfG.VisibleIndex = 2;
            colGoodsNameOfG.Width = 107;
            // 
            // colGoodsTypeNameOfT
            // 
            colGoodsTypeNameOfT.Caption = "商品类型";
            colGoodsTypeNameOfT.FieldName = "GoodsTypeNameOfT";
            colGoodsTypeNameOfT.Name = "colGoodsTypeNameOfT";
            colGoodsTypeNameOfT.OptionsColumn.ReadOnly = true;
            colGoodsTypeNameOfT.Visible = true;
            colGoodsTypeNameOfT.VisibleIndex = 3;
            colGoodsTypeNameOfT.Width = 87;
            // 
            // colBrandNameOfB
            // 
            colBrandNameOfB.Caption = "品牌";
            colBrandNameOfB.FieldName = "BrandNameOfB";
            colBrandNameOfB.Name = "colBrandNameOfB";
            colBrandNameOfB.OptionsColumn.ReadOnly = true;
            colBrandNameOfB.Visible = true;
            colBrandNameOfB.VisibleIndex = 4;
            colBrandNameOfB.Width = 81;
            // 
            // colPurchPriceOfG
            // 
            colPurchPriceOfG.Caption = "采购参考价";
            colPurchPriceOfG.FieldName = "PurchPriceOfG";
            colPurchPriceOfG.Name = "colPurchPriceOfG";
            colPurchPriceOfG.OptionsColumn.ReadOnly = true;
            colPurchPriceOfG.Visible = true;
            colPurchPriceOfG.VisibleIndex = 5;
            colPurchPriceOfG.Width = 98;
            // 
            // colPrice
            // 
            colPrice.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(192, 192, 255);
            colPrice.AppearanceCell.Options.UseBackColor = true;
            colPrice.Caption = "特价";
            colPrice.FieldName = "Price";
            colPrice.Name = "colPrice";
            colPrice.Visible = true;
            colPrice.VisibleIndex = 6;
            // 
            // colRemark
            // 
            colRemark.Caption = "备注";
            colRemark.FieldName = "Remark";
            colRemark.Name = "colRemark";
            colRemark.Visible = true;
            colRemark.VisibleIndex = 8;
            colRemark.Width = 173;
            // 
            // colHangPriceOfG
            // 
            colHangPriceOfG.Caption = "吊牌价";
            colHangPriceOfG.DisplayFormat.FormatString = "{0:c}";
            colHangPriceOfG.FieldName = "HangPriceOfG";
            colHangPriceOfG.Name = "colHangPriceOfG";
            colHangPriceOfG.Visible = true;
            colHangPriceOfG.VisibleIndex = 7;
            // 
            // txtSupplierName
            // 
            txtSupplierName.DataBindings.Add(new System.Windows.Forms.Binding("Text", MasterSource, "SupplierNameOfSu", true));
            txtSupplierName.EnterMoveNextControl = true;
            txtSupplierName.Location = new System.Drawing.Point(401, 11);
            txtSupplierName.Name = "txtSupplierName";
            txtSupplierName.Properties.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
            txtSupplierName.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            txtSupplierName.Properties.Appearance.Options.UseBackColor = true;
            txtSupplierName.Properties.Appearance.Options.UseForeColor = true;
            txtSupplierName.Properties.Mask.EditMask = "[^\\uFF00-\\uFFFF]*";
            txtSupplierName.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            txtSupplierName.Properties.ReadOnly = true;
            txtSupplierName.ReadOnly = true;
            txtSupplierName.Size = new System.Drawing.Size(193, 21);
            txtSupplierName.TabIndex = 2;
            // 
            // txtSupplierId
            // 
            txtSupplierId.AlwaysShowButton = false;
            txtSupplierId.DataBindings.Add(new System.Windows.Forms.Binding("Tag", MasterSource, "SupplierId", true));
            txtSupplierId.DataBindings.Add(new System.Windows.Forms.Binding("Text", MasterSource, "SupplierNoOfSu", true));
            txtSupplierId.EnterMoveNextControl = true;
            txtSupplierId.Location = new System.Drawing.Point(287, 11);
            txtSupplierId.Name = "txtSupplierId";
            txtSupplierId.Properties.Appearance.BackColor = System.Drawing.Color.White;
            txtSupplierId.Properties.Appearance.Options.UseBackColor = true;
            txtSupplierId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            txtSupplierId.Properties.MaxLength = 20;
            txtSupplierId.ReadOnly = false;
            txtSupplierId.Size = new System.Drawing.Size(100, 21);
            txtSupplierId.TabIndex = 1;
            txtSupplierId.SupplierChanged += new GARTEDOR.SelectData.SupplierButtonEdit.SupplierChangedHandler(txtSupplierId_SupplierChanged);
            // 
            // labelEx4
            // 
            labelEx4.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            labelEx4.Location = new System.Drawing.Point(216, 11);
            labelEx4.Name = "labelEx4";
            labelEx4.Size = new System.Drawing.Size(73, 21);
            labelEx4.TabIndex = 11;
            labelEx4.Text = "供应商：";
            labelEx4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtBillNo
            // 
            txtBillNo.DataBindings.Add(new System.Windows.Forms.Binding("Text", MasterSource, "BillNo", true));
            txtBillNo.EnterMoveNextControl = true;
            txtBillNo.Location = new System.Drawing.Point(83, 11);
            txtBillNo.Name = "txtBillNo";
            txtBillNo.Properties.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
            txtBillNo.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            txtBillNo.Properties.Appearance.Options.UseBackColor = true;
            txtBillNo.Properties.Appearance.Options.UseForeColor = true;
            txtBillNo.Properties.Mask.EditMask = "[^\\uFF00-\\uFFFF]*";
            txtBillNo.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            txtBillNo.Properties.ReadOnly = true;
            txtBillNo.ReadOnly = true;
            txtBillNo.Size = new System.Drawing.Size(100, 21);
            txtBillNo.TabIndex = 0;
            // 
            // labelEx1
            // 
            labelEx1.Location = new System.Drawing.Point(12, 11);
            labelEx1.Name = "labelEx1";
            labelEx1.Size = new System.Drawing.Size(73, 21);
            labelEx1.TabIndex = 8;
            labelEx1.Text = "单据编号：";
            labelEx1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx2
            // 
            labelEx2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            labelEx2.Location = new System.Drawing.Point(191, 37);
            labelEx2.Name = "labelEx2";
            labelEx2.Size = new System.Drawing.Size(98, 21);
            labelEx2.TabIndex = 14;
            labelEx2.Text = "特价开始日期：";
            labelEx2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx3
            // 
            labelEx3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            labelEx3.Location = new System.Drawing.Point(393, 37);
            labelEx3.Name = "labelEx3";
            labelEx3.Size = new System.Drawing.Size(104, 21);
            labelEx3.TabIndex = 15;
            labelEx3.Text = "特价结束日期：";
            labelEx3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dateEditEx3
            // 
            dateEditEx3.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", MasterSource, "BillDate", true));
            dateEditEx3.EditValue = null;
            dateEditEx3.EnterMoveNextControl = true;
            dateEditEx3.Location = new System.Drawing.Point(83, 37);
            dateEditEx3.Name = "dateEditEx3";
            dateEditEx3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            dateEditEx3.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            dateEditEx3.ReadOnly = false;
            dateEditEx3.Size = new System.Drawing.Size(100, 21);
            dateEditEx3.TabIndex = 4;
            // 
            // labelEx5
            // 
            labelEx5.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            labelEx5.Location = new System.Drawing.Point(9, 37);
            labelEx5.Name = "labelEx5";
            labelEx5.Size = new System.Drawing.Size(76, 21);
            labelEx5.TabIndex = 17;
            labelEx5.Text = "单据日期：";
            labelEx5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx6
            // 
            labelEx6.Location = new System.Drawing.Point(12, 61);
            labelEx6.Name = "labelEx6";
            labelEx6.Size = new System.Drawing.Size(73, 21);
            labelEx6.TabIndex = 18;
            labelEx6.Text = "备注：";
            labelEx6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // memoEditEx1
            // 
            memoEditEx1.DataBindings.Add(new System.Windows.Forms.Binding("Text", MasterSource, "Remark", true));
            memoEditEx1.EnterMoveNextControl = true;
            memoEditEx1.Location = new System.Drawing.Point(83, 64);
            memoEditEx1.Name = "memoEditEx1";
            memoEditEx1.Properties.Appearance.BackColor = System.Drawing.Color.White;
            memoEditEx1.Properties.Appearance.Options.UseBackColor = true;
            memoEditEx1.ReadOnly = false;
            memoEditEx1.Size = new System.Drawing.Size(683, 35);
            memoEditEx1.TabIndex = 7;
            // 
            // textEditEx1
            // 
            textEditEx1.DataBindings.Add(new System.Windows.Forms.Binding("Text", MasterSource, "CreatedBy", true));
            textEditEx1.Location = new System.Drawing.Point(96, 6);
            textEditEx1.Name = "textEditEx1";
            textEditEx1.Properties.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
            textEditEx1.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            textEditEx1.Properties.Appearance.Options.UseBackColor = true;
            textEditEx1.Properties.Appearance.Options.UseForeColor = true;
            textEditEx1.Properties.Mask.EditMask = "[^\\uFF00-\\uFFFF]*";
            textEditEx1.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            textEditEx1.Properties.ReadOnly = true;
            textEditEx1.ReadOnly = true;
            textEditEx1.Size = new System.Drawing.Size(100, 21);
            textEditEx1.TabIndex = 0;
            // 
            // labelEx7
            // 
            labelEx7.Location = new System.Drawing.Point(25, 6);
            labelEx7.Name = "labelEx7";
            labelEx7.Size = new System.Drawing.Size(73, 21);
            labelEx7.TabIndex = 10;
            labelEx7.Text = "建单人：";
            labelEx7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textEditEx2
            // 
            textEditEx2.DataBindings.Add(new System.Windows.Forms.Binding("Text", MasterSource, "CreatedTime", true));
            textEditEx2.Location = new System.Drawing.Point(96, 30);
            textEditEx2.Name = "textEditEx2";
            textEditEx2.Properties.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
            textEditEx2.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            textEditEx2.Properties.Appearance.Options.UseBackColor = true;
            textEditEx2.Properties.Appearance.Options.UseForeColor = true;
            textEditEx2.Properties.Mask.EditMask = "[^\\uFF00-\\uFFFF]*";
            textEditEx2.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            textEditEx2.Properties.ReadOnly = true;
            textEditEx2.ReadOnly = true;
            textEditEx2.Size = new System.Drawing.Size(100, 21);
            textEditEx2.TabIndex = 3;
            // 
            // labelEx8
            // 
            labelEx8.Location = new System.Drawing.Point(25, 30);
            labelEx8.Name = "labelEx8";
            labelEx8.Size = new System.Drawing.Size(73, 21);
            labelEx8.TabIndex = 12;
            labelEx8.Text = "建单日期：";
            labelEx8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textEditEx3
            // 
            textEditEx3.DataBindings.Add(new System.Windows.Forms.Binding("Text", MasterSource, "UpdatedTime", true));
            textEditEx3.Location = new System.Drawing.Point(294, 30);
            textEditEx3.Name = "textEditEx3";
            textEditEx3.Properties.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
            textEditEx3.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            textEditEx3.Properties.Appearance.Options.UseBackColor = true;
            textEditEx3.Properties.Appearance.Options.UseForeColor = true;
            textEditEx3.Properties.Mask.EditMask = "[^\\uFF00-\\uFFFF]*";
            textEditEx3.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            textEditEx3.Properties.ReadOnly = true;
            textEditEx3.ReadOnly = true;
            textEditEx3.Size = new System.Drawing.Size(100, 21);
            textEditEx3.TabIndex = 4;
            // 
            // labelEx9
            // 
            labelEx9.Location = new System.Drawing.Point(223, 30);
            labelEx9.Name = "labelEx9";
            labelEx9.Size = new System.Drawing.Size(73, 21);
            labelEx9.TabIndex = 16;
            labelEx9.Text = "修改日期：";
            labelEx9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textEditEx4
            // 
            textEditEx4.DataBindings.Add(new System.Windows.Forms.Binding("Text", MasterSource, "UpdatedBy", true));
            textEditEx4.Location = new System.Drawing.Point(294, 6);
            textEditEx4.Name = "textEditEx4";
            textEditEx4.Properties.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
            textEditEx4.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            textEditEx4.Properties.Appearance.Options.UseBackColor = true;
            textEditEx4.Properties.Appearance.Options.UseForeColor = true;
            textEditEx4.Properties.Mask.EditMask = "[^\\uFF00-\\uFFFF]*";
            textEditEx4.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            textEditEx4.Properties.ReadOnly = true;
            textEditEx4.ReadOnly = true;
            textEditEx4.Size = new System.Drawing.Size(100, 21);
            textEditEx4.TabIndex = 1;
            // 
            // labelEx10
            // 
            labelEx10.Location = new System.Drawing.Point(223, 6);
            labelEx10.Name = "labelEx10";
            labelEx10.Size = new System.Drawing.Size(73, 21);
            labelEx10.TabIndex = 14;
            labelEx10.Text = "修改人：";
            labelEx10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textEditEx5
            // 
            textEditEx5.DataBindings.Add(new System.Windows.Forms.Binding("Text", MasterSource, "AuditedTime", true));
            textEditEx5.Location = new System.Drawing.Point(494, 30);
            textEditEx5.Name = "textEditEx5";
            textEditEx5.Properties.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
            textEditEx5.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            textEditEx5.Properties.Appearance.Options.UseBackColor = true;
            textEditEx5.Properties.Appearance.Options.UseForeColor = true;
            textEditEx5.Properties.Mask.EditMask = "[^\\uFF00-\\uFFFF]*";
            textEditEx5.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            textEditEx5.Properties.ReadOnly = true;
            textEditEx5.ReadOnly = true;
            textEditEx5.Size = new System.Drawing.Size(100, 21);
            textEditEx5.TabIndex = 5;
            // 
            // labelEx11
            // 
            labelEx11.Location = new System.Drawing.Point(423, 30);
            labelEx11.Name = "labelEx11";
            labelEx11.Size = new System.Drawing.Size(73, 21);
            labelEx11.TabIndex = 20;
            labelEx11.Text = "审核日期：";
            labelEx11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textEditEx6
            // 
            textEditEx6.DataBindings.Add(new System.Windows.Forms.Binding("Text", MasterSource, "AuditedBy", true));
            textEditEx6.Location = new System.Drawing.Point(494, 6);
            textEditEx6.Name = "textEditEx6";
            textEditEx6.Properties.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
            textEditEx6.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            textEditEx6.Properties.Appearance.Options.UseBackColor = true;
            textEditEx6.Properties.Appearance.Options.UseForeColor = true;
            textEditEx6.Properties.Mask.EditMask = "[^\\uFF00-\\uFFFF]*";
            textEditEx6.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            textEditEx6.Properties.ReadOnly = true;
            textEditEx6.ReadOnly = true;
            textEditEx6.Size = new System.Drawing.Size(100, 21);
            textEditEx6.TabIndex = 2;
            // 
            // labelEx12
            // 
            labelEx12.Location = new System.Drawing.Point(423, 6);
            labelEx12.Name = "labelEx12";
            labelEx12.Size = new System.Drawing.Size(73, 21);
            labelEx12.TabIndex = 18;
            labelEx12.Text = "审核人：";
            labelEx12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dateEditEx1
            // 
            dateEditEx1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", MasterSource, "BeginDate", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            dateEditEx1.EditValue = null;
            dateEditEx1.EnterMoveNextControl = true;
            dateEditEx1.Location = new System.Drawing.Point(287, 37);
            dateEditEx1.Name = "dateEditEx1";
            dateEditEx1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            dateEditEx1.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            dateEditEx1.ReadOnly = false;
            dateEditEx1.Size = new System.Drawing.Size(100, 21);
            dateEditEx1.TabIndex = 5;
            // 
            // dateEditEx2
            // 
            dateEditEx2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", MasterSource, "EndDate", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            dateEditEx2.EditValue = null;
            dateEditEx2.EnterMoveNextControl = true;
            dateEditEx2.Location = new System.Drawing.Point(494, 37);
            dateEditEx2.Name = "dateEditEx2";
            dateEditEx2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            dateEditEx2.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            dateEditEx2.ReadOnly = false;
            dateEditEx2.Size = new System.Drawing.Size(100, 21);
            dateEditEx2.TabIndex = 6;
            // 
            // sealEx1
            // 
            sealEx1.DataBindings.Add(new System.Windows.Forms.Binding("SealText", MasterSource, "StateNameOfO", true));
            sealEx1.Location = new System.Drawing.Point(535, 3);
            sealEx1.MaximumSize = new System.Drawing.Size(101, 38);
            sealEx1.MinimumSize = new System.Drawing.Size(101, 38);
            sealEx1.Name = "sealEx1";
            sealEx1.SealText = "";
            sealEx1.Size = new System.Drawing.Size(101, 38);
            sealEx1.TabIndex = 0;
            sealEx1.TabStop = false;
            // 
            // textEditEx7
            // 
            textEditEx7.DataBindings.Add(new System.Windows.Forms.Binding("Text", MasterSource, "SuppSaleTypeName", true));
            textEditEx7.EnterMoveNextControl = true;
            textEditEx7.Location = new System.Drawing.Point(666, 11);
            textEditEx7.Name = "textEditEx7";
            textEditEx7.Properties.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
            textEditEx7.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            textEditEx7.Properties.Appearance.Options.UseBackColor = true;
            textEditEx7.Properties.Appearance.Options.UseForeColor = true;
            textEditEx7.Properties.Mask.EditMask = "[^\\uFF00-\\uFFFF]*";
            textEditEx7.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            textEditEx7.Properties.ReadOnly = true;
            textEditEx7.ReadOnly = true;
            textEditEx7.Size = new System.Drawing.Size(100, 21);
            textEditEx7.TabIndex = 3;
            // 
            // labelEx13
            // 
            labelEx13.Location = new System.Drawing.Point(595, 11);
            labelEx13.Name = "labelEx13";
            labelEx13.Size = new System.Drawing.Size(73, 21);
            labelEx13.TabIndex = 20;
            labelEx13.Text = "经销方式：";
            labelEx13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // PurSpeOffersEditForm
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(787, 500);
            Name = "PurSpeOffersEditForm";
            Text = "采购特价单";
            ((System.ComponentModel.ISupportInitialize)(pnlHeader)).EndInit();
            pnlHeader.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(pnlBody)).EndInit();
            pnlBody.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(MasterSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(DetailSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pnlFooter)).EndInit();
            pnlFooter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(lblTitle)).EndInit();
            lblTitle.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(gcList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gvList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(btDelRow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(btGoodsNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtSupplierName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtSupplierId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtBillNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dateEditEx3.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dateEditEx3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(memoEditEx1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(textEditEx1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(textEditEx2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(textEditEx3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(textEditEx4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(textEditEx5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(textEditEx6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dateEditEx1.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dateEditEx1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dateEditEx2.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dateEditEx2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(sealEx1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(textEditEx7.Properties)).EndInit();
            ResumeLayout(false);
        }

        #endregion

        // 单据数据对象。
        public PurSpeOffersVO vo;

        // 构造方法。
        public PurSpeOffersEditForm()
        {
            // Only the controls are built here; vo stays null until Show assigns it or OnLoad
            // creates a blank bill.
            InitializeComponent();
        }

        #region <<< 绑定事件源 >>>

        // 绑定界面。
        private void BindUI()
        {
            // Swapping the data sources moves every binding created in InitializeComponent from
            // the design-time types onto the current vo's header and detail list.
            MasterSource.DataSource = vo.PurSpeOffers;
            DetailSource.DataSource = vo.PurSpeOffersDetailList;
            // 首先需要退订事件。
            vo.PurSpeOffers.Changed -= new PurSpeOffers.ChangedHandler(Master_Changed);
            // The handler is removed before it is added, so calling BindUI again after a save
            // never leaves the same handler attached twice.
            vo.PurSpeOffers.Changed += new PurSpeOffers.ChangedHandler(Master_Changed);

            foreach (PurSpeOffersDetail detail in vo.PurSpeOffersDetailList)
            {
                // 首先需要退订事件。
                detail.Changed -= new PurSpeOffersDetail.ChangedHandler(Detail_Changed);
                detail.Changed += new PurSpeOffersDetail.ChangedHandler(Detail_Changed);
            }

            // 每次绑定之前都需要先退订再订阅事件，防止事件重复触发。
            DetailSource.PositionChanged -= new EventHandler(DetailSource_PositionChanged);
            DetailSource.PositionChanged += new EventHandler(DetailSource_PositionChanged);
        }

        /// <summary>
        /// Fires when the grid's current row moves, so NewGoodsIdEvent subscribers learn the goods
        /// id of the newly focused row.
        /// </summary>
        private void DetailSource_PositionChanged(object sender, EventArgs e)
        {
            RaiseNewGoodsIdEvent();
        }

        #endregion

        #region <<< 界面动态属性维护 >>>

        /// <summary>
        /// 保存单据。
        /// </summary>
        [MethodProperty(MethodName = "保存", Sequence = 1)]
        private void Save()
        {
            // Show matches toolbar buttons by method name, so renaming this method changes which
            // button the add and modify modes enable.
            DoSave();
        }

        /// <summary>
        /// 审核单据。
        /// </summary>
        [MethodProperty(MethodName = "审核", Sequence = 2)]
        private void Audit()
        {
            // These header values are written into vo before DoSave runs; if validation or the
            // call fails, they remain set on the open form.
            vo.PurSpeOffers.AuditedBy = CommonData.Global.User.EmpName;
            vo.PurSpeOffers.AuditedTime = CommonData.Global.Now;
            // The status code and its display name are set together, since the seal on the form
            // shows StateNameOfO and not the code.
            vo.PurSpeOffers.StatusFlag = "OP";
            vo.PurSpeOffers.StateNameOfO = "已审核";
            DoSave();
        }

        /// <summary>
        /// 作废单据。
        /// </summary>
        [MethodProperty(MethodName = "作废", Sequence = 3)]
        private void Cancel()
        {
            vo.PurSpeOffers.AuditedBy = null;
            // The audit time is reset to the default DateTime value, and the auditor is cleared,
            // when the bill is voided.
            vo.PurSpeOffers.AuditedTime = new System.DateTime();
            vo.PurSpeOffers.StatusFlag = "CC";
            vo.PurSpeOffers.StateNameOfO = "已作废";
            DoSave();
        }

        [MethodProperty(MethodName = "扫描", Sequence = 3, IsPrivilege = false, Image = "Refresh")]
        private void ScanBarcode()
        {
            // The helper is given the supplier's sale type, so scanned goods match the same
            // sale-type rule that manual entry enforces.
            BarcodeInputHelper inputHelper = new BarcodeInputHelper(this, vo.PurSpeOffers.SaleTypeOfSu, false);
            // Each press creates a new helper and subscribes this form to the barcodes it reports.
            inputHelper.ScanedNewBarcode += inputHelper_ScanedNewBarcode;
        }

        /// <summary>
        /// Skips a barcode whose goods id is already on the bill; otherwise it appends a new detail
        /// row built from the barcode.
        /// </summary>
        private void inputHelper_ScanedNewBarcode(Barcode barcode, ScanBarcodeType type)
        {
            foreach (PurSpeOffersDetail detail in vo.PurSpeOffersDetailList)
            {
                // Equals is called on each row's GoodsId, so every row must hold a non-null
                // GoodsId here. SetGoods fills blank rows with an empty string, not null.
                if (detail.GoodsId.Equals(barcode.GoodsId))
                {
                    // 已经存在的商品不重复添加。
                    return;
                }
            }

            // The new row receives a fresh key, the bill id and the header dates, as
            // gvList_InitNewRow gives typed rows, and then the display fields from the barcode.
            PurSpeOffersDetail newDetail = new PurSpeOffersDetail();
            newDetail.DetailId = Sequence.NewKey();
            newDetail.BillId = vo.PurSpeOffers.BillId;
            newDetail.BeginDate = vo.PurSpeOffers.BeginDate;
            newDetail.EndDate = vo.PurSpeOffers.EndDate;
            // The detail subscribes to Changed itself because BindUI only subscribes rows that
            // existed when it ran.
            newDetail.Changed += new PurSpeOffersDetail.ChangedHandler(Detail_Changed);
            newDetail.GoodsNoOfG = barcode.GoodsNoOfG;
            newDetail.GoodsNameOfG = barcode.GoodsNameOfG;
            newDetail.BrandNameOfB = barcode.BrandNameOfBr;
            newDetail.GoodsTypeNameOfT = barcode.GoodsTypeNameOfT;
            newDetail.UnitOfG = barcode.UnitOfG;
            newDetail.SeriesOfG = barcode.SeriesOfG;
            newDetail.SpecOfG = barcode.SpecOfG;
            // The row joins vo's detail list, which ValidateInput and DoSave read.
            vo.PurSpeOffersDetailList.Add(newDetail);
        }
        #region <<< IGoodsRefInfoUser 成员 >>>

        private void RefGoodsInfo()
        {
        }

        #endregion

        /// <summary>
        /// 查看相关商品资料。
        /// </summary>
        [MethodProperty(MethodName = "商品资料", ParentItemName = "相关", IsPrivilege = false, Sequence = 100.2)]
        private void GoodsInfo()
        {
            // The current row's goods id, or null when the grid has no current row, is passed to
            // the helper with the info type to show.
            PurSpeOffersDetail currentDetail = DetailSource.Current as PurSpeOffersDetail;
            string goodsId = (currentDetail == null) ? null : currentDetail.GoodsId;
            GoodsRefInfoHelper helper = new GoodsRefInfoHelper(this, GoodsRefInfoType.GOODS_INFO, goodsId);
        }

        /// <summary>
        /// 查看相关商品供应商价格对比。
        /// </summary>
        [MethodProperty(MethodName = "供应商价格对比", ParentItemName = "相关", IsPrivilege = false, Sequence = 100.3)]
        private void GoodsPurchHisPrice()
        {
            // Same lookup as GoodsInfo; only the GoodsRefInfoType passed differs.
            PurSpeOffersDetail currentDetail = DetailSource.Current as PurSpeOffersDetail;
            string goodsId = (currentDetail == null) ? null : currentDetail.GoodsId;
            GoodsRefInfoHelper helper = new GoodsRefInfoHelper(this, GoodsRefInfoType.GOODS_PURCH_HIS_PRICE, goodsId);
        }

        #endregion

        #region <<< 实现界面操作 >>>

        private void gvList_InitNewRow(object sender, InitNewRowEventArgs e)
        {
            PurSpeOffersDetail src = gvList.GetRow(e.RowHandle) as PurSpeOffersDetail;
            // Every new grid row gets a fresh key, the bill id and the header dates before the
            // user types anything; rows added by scanning are set up the same way.
            src.DetailId = Sequence.NewKey();
            src.BillId = vo.PurSpeOffers.BillId;
            src.BeginDate = vo.PurSpeOffers.BeginDate;
            src.EndDate = vo.PurSpeOffers.EndDate;
            // This subscription lets Detail_Changed react when a goods number is typed into the
            // new row.
            src.Changed += new PurSpeOffersDetail.ChangedHandler(Detail_Changed);
        }

        /// <summary>
        /// Opens the goods picker; nothing happens unless Get reports a choice.
        /// </summary>
        private void btGoodsNo_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            Goods _goods;
            if (SelectGoodsForm.Get(out _goods))
            {
                // 如果商品资料确定。
                if (gvList.IsNewItemRow(gvList.FocusedRowHandle))
                {
                    // 处于新增行时需要先增加新行。
                    gvList.AddNewRow();
                }
                // SetGoods clears the row on a sale-type mismatch, but this check leaves the
                // focused row as it is and returns.
                if (_goods.SaleType != vo.PurSpeOffers.SaleTypeOfSu)
                {
                    CommonTools.ShowWarning("所选择商品：[{0}]的经销方式[{1}]与供应商的经销方式[{2}]不符。",
                        _goods.GoodsNo, _goods.SaleTypeName, SaleType.GetSaleTypeName(vo.PurSpeOffers.SaleTypeOfSu));
                    // This return happens after AddNewRow, so a rejected choice can leave an empty
                    // row in the list; ValidateInput must then catch that row when the bill is
                    // saved.
                    return;
                }

                PurSpeOffersDetail detail = gvList.GetRow(gvList.FocusedRowHandle) as PurSpeOffersDetail;
                SetGoods(_goods, detail);
            }
        }

        /// <summary>
        /// 设置商品资料到特价单明细。
        /// </summary>
        private void SetGoods(Goods goods, PurSpeOffersDetail src)
        {
            // Applies three steps in order: a sale-type check against the supplier, a goods type
            // flag check, then blanking of the row if either check rejected the goods. For
            // example, goods of sale type 2 on a supplier of sale type 1 trigger the warning,
            // goods becomes null, and every goods field on the row is emptied and the hang price
            // set to 0.
            if (goods != null && vo.PurSpeOffers.SaleTypeOfSu != goods.SaleType)
            {
                CommonTools.ShowWarning("所选择商品：[{0}]的经销方式[{1}]与供应商的经销方式[{2}]不符。",
                    goods.GoodsNo, goods.SaleTypeName, vo.PurSpeOffers.SuppSaleTypeName);
                // Setting goods to null makes the block below blank every goods field on the row,
                // so a rejected choice never leaves stale data behind.
                goods = null;
            }
            if (goods != null)
            {
                // Only goods whose type flag is "0" may be placed on this bill; any other type
                // clears the row, as the warning explains.
                if (goods.GsTypeFlag.Equals("0"))
                {
                    src.GoodsId = goods.GoodsId;
                    src.GoodsNoOfG = goods.GoodsNo;
                    src.GoodsNameOfG = goods.GoodsName;
                    src.GoodsDescOfG = goods.GoodsDesc;
                    src.BrandNameOfB = goods.BrandNameOfB;
                    src.GoodsTypeNameOfT = goods.GoodsTypeNameOfT;
                    src.UnitOfG = goods.Unit;
                    src.SeriesOfG = goods.Series;
                    src.SpecOfG = goods.Spec;
                    // The hang price is rounded with BizMathUtil; Price and Remark are never set
                    // here, so a special price already typed on the row survives a change of
                    // goods.
                    src.HangPriceOfG = BizMathUtil.Round(goods.HangPrice);
                }
                else
                {
                    CommonTools.ShowWarning("商品编号为：[{0}]的商品的组装类型为：[{1}]，只能在零售销售中处理。", 
                        goods.GoodsNo, goods.GsTypeNameOfGgt);
                    goods = null;
                }
            }
            if (goods == null)
            {
                // A blanked row keeps its Price, Remark, key, bill id and dates; only the goods
                // fields are reset.
                src.GoodsId = String.Empty;
                src.GoodsNoOfG = String.Empty;
                src.GoodsNameOfG = String.Empty;
                src.GoodsDescOfG = String.Empty;
                src.BrandNameOfB = String.Empty;
                src.GoodsTypeNameOfT = String.Empty;
                src.UnitOfG = String.Empty;
                src.SeriesOfG = String.Empty;
                src.SpecOfG = String.Empty;
                src.HangPriceOfG = 0;
            }
        }

        /// <summary>
        /// 供应商编号改变标识
        /// </summary>
        private void txtSupplierId_SupplierChanged(SupplierButtonEdit sender)
        {
            // A resolved supplier fills all four header supplier fields; the else branch empties
            // them.
            Supplier supp = sender.Supplier;
            if (supp != null)
            {
                vo.PurSpeOffers.SupplierId = supp.SupplierId;
                vo.PurSpeOffers.SupplierNoOfSu = supp.SupplierNo;
                vo.PurSpeOffers.SupplierNameOfSu = supp.SupplierName;
                // Assigning the sale type is the change that Master_Changed answers by clearing
                // the detail rows.
                vo.PurSpeOffers.SaleTypeOfSu = supp.SaleType;
            }
            else
            {
                vo.PurSpeOffers.SupplierId = String.Empty;
                vo.PurSpeOffers.SupplierNoOfSu = String.Empty;
                vo.PurSpeOffers.SupplierNameOfSu = String.Empty;
                // With no supplier selected, the sale type falls back to 1. This change also
                // raises the SaleTypeOfSu event, which clears the detail rows.
                vo.PurSpeOffers.SaleTypeOfSu = 1;
            }
        }

        /// <summary>
        /// 删除行处理。
        /// </summary>
        private void btDelRow_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // The new-item row has no list item behind it yet, so there is nothing to delete.
            if (gvList.IsNewItemRow(gvList.FocusedRowHandle)) return;

            // Removes the focused row's object from the bound detail list without asking for
            // confirmation.
            gvList.DeleteRow(gvList.FocusedRowHandle);
        }

        #endregion

        #region <<< 处理事件源 >>>

        /// <summary>
        /// Keeps detail rows in step with header edits. Because the date editors bind with
        /// OnPropertyChanged, this runs while the user is still picking a date.
        /// </summary>
        private void Master_Changed(PurSpeOffers src, PurSpeOffers.EventFlag flag)
        {
            if (vo.PurSpeOffersDetailList.Count == 0) return;
            // Only the sale type and the two date flags are acted on; every other header change
            // falls through to default.
            switch (flag)
            {
                // 供应商不对应，则不能修改
                case PurSpeOffers.EventFlag.SaleTypeOfSu:
                    // Changing the supplier's sale type drops every detail row, since the goods on
                    // the bill must all share the supplier's sale type. The check above skips this
                    // when the list is already empty.
                    vo.PurSpeOffersDetailList.Clear();
                    return;
                case PurSpeOffers.EventFlag.BeginDate:
                    // 当单据的开始日期发生改变时，对应明细表的开始日期也应该发生改变
                    foreach (PurSpeOffersDetail detail in vo.PurSpeOffersDetailList)
                    {
                        // Detail rows carry their own copies of the offer dates; these loops keep
                        // them in line with the header, and new rows copy the header dates when
                        // they are created.
                        detail.BeginDate = src.BeginDate;
                    }
                    return;
                case PurSpeOffers.EventFlag.EndDate:
                    // 当单据的结束日期发生改变时，对应明细表的结束日期也应该发生改变
                    foreach (PurSpeOffersDetail detail in vo.PurSpeOffersDetailList)
                    {
                        detail.EndDate = src.EndDate;
                    }
                    return;
                default:
                    return;
            }
        }

        /// <summary>
        /// Only GoodsNoOfG is handled: a typed goods number is looked up and copied onto the row,
        /// or the row is blanked when no goods match.
        /// </summary>
        private void Detail_Changed(PurSpeOffersDetail src, PurSpeOffersDetail.EventFlag flag)
        {
            switch (flag)
            {
                case PurSpeOffersDetail.EventFlag.GoodsNoOfG:
                    if (String.IsNullOrEmpty(src.GoodsNoOfG))
                    {
                        return;
                    }
                    // A supplier is required first because SetGoods compares each goods' sale type
                    // with the supplier's.
                    if (String.IsNullOrEmpty(vo.PurSpeOffers.SupplierId))
                    {
                        CommonTools.ShowMsg("请先选择供应商。");
                        Focus("SupplierNoOfSu");
                        // The goods number is reset to empty, which raises this handler again; the
                        // empty check above makes that second call return at once.
                        src.GoodsNoOfG = String.Empty;
                        return;
                    }

                    Goods newGoods;
                    // On a match, SetGoods applies the same sale-type and type-flag checks used by
                    // the picker button.
                    if (SelectGoodsForm.GetByGoodsNo(src.GoodsNoOfG, out newGoods))
                    {
                        SetGoods(newGoods, src);
                        // After a valid goods number is entered, the Down key is sent so the grid
                        // commits the row and moves on, as the new-row prompt text describes.
                        System.Windows.Forms.SendKeys.Send("{DOWN}");
                    }
                    else
                    {
                        // A number that matches no goods blanks the row, including the number just
                        // typed.
                        SetGoods(null, src);
                    }
                    break;
                default:
                    break;
            }
            // Reached after other flags and after a lookup, but not after the two early returns
            // above.
            RaiseNewGoodsIdEvent();
        }

        #endregion

        #region <<< 对象持久化 >>>

        /// <summary>
        /// 保存单据。
        /// </summary>
        private void DoSave()
        {
            // When validation fails, ValidateInput has already shown its own message and moved the
            // focus.
            if (!ValidateInput()) return;

            // The Save request carries the whole vo, header and detail list together.
            Response<PurSpeOffersVO> response = Rpc.Call<PurSpeOffersVO>(
                new PurSpeOffersRequest
                {
                    ActinMode = PurSpeOffersRequest.ActionType.Save,
                    PurSpeOffersVO = vo
                }
                );
            if (response.IsDone)
            {
                // The server's returned object replaces the local one, so BindUI must run again to
                // point the bindings and handlers at the new instances.
                vo = response.Value;
                BindUI();
                CommonTools.ShowMsg("保存成功。");
                // A modal form returns OK so that Show can copy the saved header back into the
                // caller's object; a non-modal form just closes.
                if (Modal)
                {
                    DialogResult = DialogResult.OK;
                }
                else
                {
                    Close();
                }
            }
            else
            {
                // On failure vo keeps the local edits, so the user can correct them and save
                // again.
                CommonTools.ShowError(response.Exception);
            }
        }

        /// <summary>
        /// Runs checks in a fixed order and stops at the first failure, showing a message and
        /// focusing the field: header Verify, header dates, a non-empty list, per-row Verify, price
        /// and dates, duplicate goods, and finally the server overlap query.
        /// </summary>
        private bool ValidateInput()
        {
            // Moving focus away from the editors first commits any pending edit into the bound
            // objects, so the checks below see the values the user last typed.
            lblTitle.Focus();
            // 验证主单信息。
            string errTabName, errInfo;

            // 验证基本信息
            if (!vo.PurSpeOffers.Verify(out errTabName, out errInfo))
            {
                CommonTools.ShowWarning(errInfo);
                // errTabName, filled by Verify, names the field that receives focus.
                Focus(errTabName);
                return false;
            }

            // 特价单据的开始日期不能大于特价单据的结束日期
            if (vo.PurSpeOffers.BeginDate > vo.PurSpeOffers.EndDate)
            {
                // Equal begin and end dates pass; only a begin date strictly later than the end
                // date fails.
                CommonTools.ShowWarning("特价开始日期不能晚于特价结束日期，请检查。");
                Focus("EndDate");
                return false;
            }


            // 验证是否有商品明细
            if (vo.PurSpeOffersDetailList.Count == 0)
            {
                // An empty bill is refused before any row checks or server query run.
                CommonTools.ShowWarning("请先添加采购特价单明细。");
                return false;
            }
            #region 循环商品明细

            // Rows are checked in list order, and the first bad row ends the loop.
            for (int i = 0; i < vo.PurSpeOffersDetailList.Count; i++)
            {
                PurSpeOffersDetail detail = vo.PurSpeOffersDetailList[i];
                if (!detail.Verify(out errTabName, out errInfo))
                {
                    CommonTools.ShowError(errInfo);
                    Focus(gvList, errTabName);
                    return false;
                }
                // A special price of exactly zero is also rejected; the price must be strictly
                // positive.
                if (detail.Price <= 0)
                {
                    CommonTools.ShowWarning("特价不能小于或等于零。请检查：[{0}]。", detail.GoodsNoOfG);
                    // The row index i is used as the grid row handle, which matches the list
                    // position only while the grid is neither sorted nor filtered differently from
                    // the list.
                    gvList.FocusedRowHandle = i;
                    Focus(gvList, "Price");
                    return false;
                }
                // 明细表的开始日期不能大于明细表的结束日期
                if (detail.BeginDate > detail.EndDate)
                {
                    CommonTools.ShowWarning("特价开始日期不能晚于特价结束日期，请检查：[{0}]。", detail.GoodsNoOfG);
                    gvList.FocusedRowHandle = i;
                    Focus(gvList, "EndDate");
                    return false;
                }
            }
            #endregion

            // Receives the row that IsGoodsIdDuplicate reports as repeated, for use in the
            // warning.
            PurSpeOffersDetail duplicateItem;

            // Duplicate goods are rejected here, before ValidDateRange, because that method keeps
            // only the first row per goods id when it builds its lookup.
            if (vo.PurSpeOffersDetailList.IsGoodsIdDuplicate(out duplicateItem))
            {
                CommonTools.ShowWarning("不能添加相同编号的商品，请检查：[{0}]。", duplicateItem.GoodsNoOfG);
                Focus(gvList, "GoodsNoOfG");
                return false;
            }
            // 验证该单据的指定供应商的特价日期范围的单厂供应商
            // 先获取所有明细行列表的商品列表和根据供应商编号以及商品编号组成的键的PurSpeOffersDetail字典组合
            if (!ValidDateRange()) return false;
            return true;
        }

        // 验证该单据的指定供应商的特价日期范围的单厂供应商
        private bool ValidDateRange()
        {
            // Builds a map keyed by supplier id plus goods id, queries stored offers from other
            // bills for this supplier and these goods, and collects each stored row whose dates
            // cross the matching row on this bill. With supplier "S1" and goods "G7", for example,
            // both sides use the key "S1G7".
            List<string> goodsIdList = new List<string>();
            Dictionary<string, PurSpeOffersDetail> gs2Detail = new Dictionary<string, PurSpeOffersDetail>();
            foreach (PurSpeOffersDetail detailItem in vo.PurSpeOffersDetailList)
            {
                // The key is supplier id plus goods id; on a duplicate goods id only the first row
                // is kept, which is acceptable because duplicates were already rejected earlier in
                // ValidateInput.
                string key = vo.PurSpeOffers.SupplierId + detailItem.GoodsId;// 要加上商品编号
                if (!gs2Detail.ContainsKey(key))
                {
                    gs2Detail.Add(key, detailItem);
                }
                // Each goods id enters the IN list once, however many rows carry it.
                if (!goodsIdList.Contains(detailItem.GoodsId))
                {
                    goodsIdList.Add(detailItem.GoodsId);
                }
            }
            // 根据供货商单位以及明细表的商品编号在数据库中查找以便获取交叉的明细行数据。
            SqlBuilder sqlBldr = SqlBuilder.Equal("o.supplier_id", vo.PurSpeOffers.SupplierId)
                .Add(SqlBuilder.InArray("s.goods_id", goodsIdList.ToArray()))
                .Add(SqlBuilder.NotEqual("o.bill_id", vo.PurSpeOffers.BillId));

            // The filter excludes this bill's own id, so rows already saved for the bill being
            // edited are never reported as overlapping with themselves.
            PurSpeOffersDetailList detailList = RPC.PROXY.PurSpeOffersDetailProxy.SelectWith(sqlBldr.ToString());

            // For example, a bill row running from day 1 to day 10 and a stored row running from
            // day 5 to day 20 share days 5 to 10, so IsCross marks the stored row as a conflict.
            PurSpeOffersDetailList resultList = new PurSpeOffersDetailList();
            foreach (PurSpeOffersDetail row in detailList)
            {
                // The key must be built the same way as in the loop above, supplier id followed by
                // goods id, or no stored offer will ever match a row on this bill.
                string key = row.SupplierIdOfO + row.GoodsId; // 要加上商品编号
                // A returned row whose key matches no row on this bill is skipped.
                if (!gs2Detail.ContainsKey(key))
                {
                    continue;
                }
                PurSpeOffersDetail element = gs2Detail[key];
                // An overlap is checked per goods between this bill's row dates and each existing
                // row's dates; every crossing row is collected so that all conflicts are listed
                // together in one message.
                if (DateTimeUtil.IsCross(element.BeginDate, element.EndDate, row.BeginDate, row.EndDate))
                {
                    resultList.Add(row);
                }
            }
            if (resultList.Count > 0)
            {
                // The message gets one line per conflicting stored row; ToShortDateString formats
                // the dates in the current culture.
                string info = "以下商品的采购特价日期范围与已有的特价单存在重叠：";
                foreach (PurSpeOffersDetail row in resultList)
                {
                    // The message shows the dates of the existing offer, not of this bill, so the
                    // user can see which stored range is in the way.
                    info += "\r\n" + row.GoodsNoOfG + "：" + row.BeginDate.ToShortDateString() + "至" + row.EndDate.ToShortDateString();
                }
                info += "\r\n请核实。";
                CommonTools.ShowWarning(info);
                // One or more overlaps block the save after all of them are listed.
                return false;
            }
            return true;
        }

        #endregion

        #region <<< 界面动态属性实现 >>>

        /// <summary>
        /// 显示登记界面，保存成功时返回<c>true</c>，否则返回<c>false</c>。
        /// </summary>
        /// <param name="owner">父窗体。</param>
        /// <param name="obj">单据对象。</param>
        public static bool ShowAdd(IWin32Window owner, PurSpeOffers obj)
        {
            // NewBill writes its defaults into the caller's object, and Show then copies that
            // object into a fresh vo; the defaults remain on obj even if the dialog is cancelled.
            NewBill(obj);
            return Show(owner, obj, true, true, "Save", "ScanBarcode", "GoodsInfo", "GoodsPurchHisPrice");
        }

        // 设置新单据的默认值。
        private static void NewBill(PurSpeOffers obj)
        {
            // The bill id exists before the first save, so detail rows can copy it when they are
            // created.
            obj.BillId = Sequence.NewKey();
            obj.CreatedBy = CommonData.Global.User.EmpName;
            obj.CreatedTime = CommonData.Global.Now;
            obj.BillDate = CommonData.Global.Now;
            // A new bill starts with its offer running from today to today, which passes the
            // begin-not-after-end check on save.
            obj.BeginDate = CommonData.Global.Now;
            obj.EndDate = CommonData.Global.Now;
            // The status code is set together with its display name, as Audit and Cancel also do.
            obj.StatusFlag = "NA";
            obj.StateNameOfO = "未审核";
        }

        // 作为模块打开（我的收藏）时没有单据：登记一张新的采购特价单。
        protected override void OnLoad(EventArgs e)
        {
            if (vo == null)
            {
                vo = new PurSpeOffersVO();
                NewBill(vo.PurSpeOffers);
                // The defaults are no change of the user's, so closing the untouched bill does not ask.
                vo.PurSpeOffers.IsModified = false;
                BindUI();
            }
            // BindUI runs before base.OnLoad, so the bindings already point at the new bill when
            // base loading runs.
            base.OnLoad(e);
        }

        /// <summary>
        /// 显示修改界面，保存成功时返回<c>true</c>，否则返回<c>false</c>。
        /// </summary>
        /// <param name="owner">父窗体。</param>
        /// <param name="obj">单据对象。</param>
        public static bool ShowModify(IWin32Window owner, PurSpeOffers obj)
        {
            // Editable, with the same buttons as add, but the bill is reloaded by id and version
            // through GetVO.
            return Show(owner, obj, false, true, "Save", "ScanBarcode", "GoodsInfo", "GoodsPurchHisPrice");
        }

        /// <summary>
        /// 显示审核界面，审核成功时返回<c>true</c>，否则返回<c>false</c>。
        /// </summary>
        /// <param name="owner">父窗体。</param>
        /// <param name="obj">单据对象。</param>
        public static bool ShowAudit(IWin32Window owner, PurSpeOffers obj)
        {
            // Read-only with only the Audit button enabled; auditing saves through DoSave, so the
            // same validation applies.
            return Show(owner, obj, false, false, "Audit");
        }

        /// <summary>
        /// 显示作废界面，作废成功时返回<c>true</c>，否则返回<c>false</c>。
        /// </summary>
        /// <param name="owner">父窗体。</param>
        /// <param name="obj">单据对象。</param>
        public static bool ShowCancel(IWin32Window owner, PurSpeOffers obj)
        {
            // Read-only with only the Cancel button enabled; voiding also passes through
            // ValidateInput before it saves.
            return Show(owner, obj, false, false, "Cancel");
        }

        /// <summary>
        /// 显示查看界面。
        /// </summary>
        /// <param name="owner">父窗体。</param>
        /// <param name="obj">单据对象。</param>
        public static void ShowView(IWin32Window owner, PurSpeOffers obj)
        {
            Show(owner, obj, false, false, "View");
        }

        /// <summary>
        /// 查询<see cref="PurSpeOffersVO"/>数据。
        /// </summary>
        /// <param name="billId">单据标识。</param>
        /// <param name="version">数据版本。</param>
        public static PurSpeOffersVO GetVO(string billId, DateTime version)
        {
            // The Get request sends the bill id and the caller's version together.
            Response<PurSpeOffersVO> response = Rpc.Call<PurSpeOffersVO>(
                new PurSpeOffersRequest
                {
                    ActinMode = PurSpeOffersRequest.ActionType.Get,
                    BillId = billId,
                    Version = version
                }
                );
            if (response.IsDone)
            {
                if (response.Value == null)
                {
                    // A successful call with a null value means the version passed in no longer
                    // matches the stored bill, so the caller gets null and stops.
                    CommonTools.ShowWarning("您操作的采购特价单已被别的用户修改，请重新查询后操作。");
                }
                // The stale case also returns null, after the warning, so Show returns false.
                return response.Value;
            }
            else
            {
                CommonTools.ShowError(response.Exception);
                return null;
            }
        }

        // 显示界面。
        private static bool Show(IWin32Window owner, PurSpeOffers obj, bool _isNew, bool _isEditable, params string[] methodNames)
        {
            // 初始化界面对象。
            using (PurSpeOffersEditForm form = new PurSpeOffersEditForm())
            {
                // The using block disposes the form on every path, including the early return when
                // GetVO fails.
                if (_isNew)
                {
                    form.vo = new PurSpeOffersVO();
                    // A new bill copies the caller's header into a fresh object, while an existing
                    // bill is loaded again by id and version, so edits to an old copy are refused.
                    form.vo.PurSpeOffers.Copy(obj);
                }
                else
                {
                    // The caller's Version is passed so that a stale copy yields null instead of a
                    // bill.
                    form.vo = GetVO(obj.BillId, obj.Version);
                    if (form.vo == null)
                    {
                        return false;
                    }
                }
                // BindUI must run after vo is set and before the dialog opens, or the bindings
                // would still point at the design-time types.
                form.BindUI();

                // View, audit and void modes lock the editors and hide the delete column.
                if (!_isEditable)
                {
                    // 设置为查看状态
                    form.SetViewState();
                    // 设置明细操作不可用
                    form.colDelRow.Visible = false;
                }

                // 确定界面上应该可见的按钮。
                List<string> names = new List<string>(methodNames);
                // Every UI method not named in methodNames is hidden, which is how one form serves
                // add, modify, audit, void and view.
                foreach (System.Reflection.MethodInfo method in form.GetAllUIMethods(true))
                {
                    // List.Contains compares names by exact case-sensitive match, so a methodNames
                    // entry must match the method name letter for letter.
                    string name = method.Name;
                    if (names.Contains(name))
                    {
                        form.Toolbar.EnableButton(name);
                    }
                    else
                    {
                        form.Toolbar.HideButton(name);
                    }
                }

                // DoSave sets OK only on a modal form, and ShowDialog makes this form modal, so a
                // successful save is what yields OK here.
                if (form.ShowDialog(owner) == DialogResult.OK)
                {
                    // The header goes back to the caller only on OK; if the dialog is cancelled,
                    // obj is left as it was.
                    obj.Copy(form.vo.PurSpeOffers);
                    return true;
                }
            }
            return false;
        }

        #endregion

        #region <<< IGoodsRefInfoUser 成员 >>>

        /// <summary>
        /// Subscribers receive the current row's goods id whenever the grid position moves or a
        /// detail edit finishes handling.
        /// </summary>
        public event NewGoodsIdHandler NewGoodsIdEvent;

        private void RaiseNewGoodsIdEvent()
        {
            // Reads the row from DetailSource.Current, so it reports whichever row the grid has
            // focused at that moment.
            PurSpeOffersDetail currentDetail = DetailSource.Current as PurSpeOffersDetail;
            string goodsId = (currentDetail == null) ? null : currentDetail.GoodsId;
            // The handler is raised only when at least one subscriber is attached; goodsId is null
            // when no row is current.
            if (NewGoodsIdEvent != null)
                NewGoodsIdEvent(goodsId);
        }

        #endregion
    }
}
