/*
 * Lists bulk-purchase discount promotion bills in a master grid with a per-bill detail level, and
 * runs the toolbar actions on them. Query builds a request from the filter editors, pins the
 * promotion type and the cancelled-bill switch, calls Rpc and binds the returned list through
 * bindingSource. Add appends a new bill. Modify, Audit, AntiAudit and Cancel hand the focused bill
 * to RetailPromotionOfGenerousEditForm and refresh the bindings when the dialog returns true,
 * while View only opens it. _list and bindingSource are the shared state and Current is read from
 * bindingSource, so SetActionButton is rerun after focus, data or status changes to match the
 * buttons to the focused bill's status. Details are fetched through GetVO the first time a row
 * without them is expanded, and ResetColoumnVisiblely then picks the detail columns by range Id.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using GARTEDOR.BaseUI;
using GARTEDOR.CommonData;
using GARTEDOR.MOD;
using GARTEDOR.RPC;
using GARTEDOR.RPC.PROXY;
using GARTEDOR.UtilityControls;
using GARTEDOR.UtilityTools;

namespace GARTEDOR.SalesUI.RetailPromotion
{
    /// <summary>
    /// 零售量大从优促销
    /// </summary>
    [ModuleInfo(ModuleName = "零售管理.零售促销.量大从优促销", IsShowInMenu = true, Image = "量大从优促销", Sequence = 100.6, IsNecessary = false, ModuleType = ModuleTypes.List)]
    [ToolbarSequence(Actions = "查询,ESC:重置,|,新增")]
    public class RetailPromotionOfGenerousListForm : ListBaseForm
    {
        #region 成员
        /// <summary>
        /// Container for the designer components; dateSelector and txtCreatedBy are constructed
        /// with it, and Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// The list the grid shows through bindingSource. Query replaces it and Add appends to it.
        /// It starts empty, so an Add before any query appends to an empty list.
        /// </summary>
        private RetailSpePromotionList _list = new RetailSpePromotionList();
        private GridControl gcList;
        /// <summary>
        /// Template view for the detail level, attached in InitializeComponent under the relation
        /// name RetailSpePromotionDetail. Its column visibility is switched per expanded bill by
        /// ResetColoumnVisiblely.
        /// </summary>
        private GridView gvDetailList;
        private GridView gvList;
        private GridColumn colBillNo;
        private GridColumn colGoodsNoOfG;
        private GridColumn colGoodsNameOfG;
        private GridColumn colBrandNameOfB;
        private GridColumn colGoodsTypeNameOfT;
        private GridColumn colUnitOfG;
        private GridColumn colBillDate;
        private GridColumn colBeginDate;
        private GridColumn colEndDate;
        private GridColumn colStateNameOfO;
        private GridColumn colCreatedBy;
        private GridColumn colCreatedTime;
        private GridColumn colUpdatedBy;
        private GridColumn colUpdatedTime;
        private GridColumn colAuditedBy;
        private GridColumn colAuditedTime;
        private GridColumn colRemark;
        private GridColumn colRetailPriceOfG;
        private GridColumn colSpePrice;
        private GridColumn colRemark1;
        private DateSelector dateSelector;
        private TextEditEx txtBillNo;
        private CheckEdit chIsNotSelectCC;
        private LabelEx labelEx1;
        private LabelEx labelEx3;
        private ButtonEditEx txtCreatedBy;
        private LabelEx labelEx2;
        private GridColumn colBrandNameOfBr;
        private GridColumn colGoodsTypeNameOfGt;
        private GridColumn colCuteRate;
        private ComBoxEx cmbBillStatusFlag;
        private LabelEx labelEx5;
        /// <summary>
        /// Sorting helper bound to the detail view in the constructor; ResetColoumnVisiblely calls
        /// SortGridColumn on it after changing columns.
        /// </summary>
        private GridViewHelper helper;      
        #endregion
        #region 窗体设计
        /// <summary>
        /// Disposes the designer container only when disposing is true, then lets the base form
        /// release its own resources.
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
        /// Builds the filter panel and the grid. The level node's relation name must match the
        /// row's RetailSpePromotionDetail property for details to show. colCuteRate uses the
        /// percent format {0:p}, which multiplies by 100, so a rate of 0.85 displays as 85 percent.
        /// The grid is set read-only through gridStyleController, and the three gvList handlers are
        /// wired here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            this.gvDetailList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colGoodsNoOfG = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoodsNameOfG = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBrandNameOfB = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoodsTypeNameOfT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnitOfG = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRetailPriceOfG = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSpePrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRemark1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBrandNameOfBr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGoodsTypeNameOfGt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCuteRate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcList = new DevExpress.XtraGrid.GridControl();
            this.gvList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colBillNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBillDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBeginDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEndDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStateNameOfO = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreatedBy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreatedTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUpdatedBy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUpdatedTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAuditedBy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAuditedTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chIsNotSelectCC = new DevExpress.XtraEditors.CheckEdit();
            this.dateSelector = new GARTEDOR.UtilityControls.DateSelector(this.components);
            this.labelEx3 = new GARTEDOR.UtilityControls.LabelEx();
            this.txtCreatedBy = new GARTEDOR.UtilityControls.ButtonEditEx(this.components);
            this.labelEx2 = new GARTEDOR.UtilityControls.LabelEx();
            this.txtBillNo = new GARTEDOR.UtilityControls.TextEditEx();
            this.labelEx1 = new GARTEDOR.UtilityControls.LabelEx();
            this.cmbBillStatusFlag = new GARTEDOR.UtilityControls.ComBoxEx();
            this.labelEx5 = new GARTEDOR.UtilityControls.LabelEx();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlGrid)).BeginInit();
            this.pnlGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDetailList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chIsNotSelectCC.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateSelector.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCreatedBy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBillStatusFlag.Properties)).BeginInit();
            this.SuspendLayout();
            this.gridStyleController.Grid = this.gcList;
            this.gridStyleController.IsReadOnly = true;
            this.pnlBase.Panel1.Controls.Add(this.cmbBillStatusFlag);
            this.pnlBase.Panel1.Controls.Add(this.labelEx5);
            this.pnlBase.Panel1.Controls.Add(this.dateSelector);
            this.pnlBase.Panel1.Controls.Add(this.txtBillNo);
            this.pnlBase.Panel1.Controls.Add(this.chIsNotSelectCC);
            this.pnlBase.Panel1.Controls.Add(this.labelEx1);
            this.pnlBase.Panel1.Controls.Add(this.labelEx3);
            this.pnlBase.Panel1.Controls.Add(this.txtCreatedBy);
            this.pnlBase.Panel1.Controls.Add(this.labelEx2);
            this.pnlBase.Size = new System.Drawing.Size(792, 68);
            this.pnlGrid.Controls.Add(this.gcList);
            this.pnlGrid.Location = new System.Drawing.Point(0, 146);
            this.pnlGrid.Size = new System.Drawing.Size(792, 420);
            this.bindingSource.DataSource = typeof(GARTEDOR.MOD.RetailSpePromotionList);
            this.lblTitle.Caption = "量大从优促销";
            this.lblTitle.Location = new System.Drawing.Point(0, 34);
            this.gvDetailList.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colGoodsNoOfG,
            this.colGoodsNameOfG,
            this.colBrandNameOfB,
            this.colGoodsTypeNameOfT,
            this.colUnitOfG,
            this.colRetailPriceOfG,
            this.colSpePrice,
            this.colRemark1,
            this.colBrandNameOfBr,
            this.colGoodsTypeNameOfGt,
            this.colCuteRate});
            this.gvDetailList.GridControl = this.gcList;
            this.gvDetailList.Name = "gvDetailList";
            this.gvDetailList.OptionsView.ColumnAutoWidth = false;
            this.gvDetailList.OptionsView.ShowGroupPanel = false;
            this.gvDetailList.ViewCaption = "零售特价促销明细";
            this.colGoodsNoOfG.Caption = "商品编号";
            this.colGoodsNoOfG.FieldName = "GoodsNoOfG";
            this.colGoodsNoOfG.Name = "colGoodsNoOfG";
            this.colGoodsNoOfG.OptionsColumn.ReadOnly = true;
            this.colGoodsNoOfG.Visible = true;
            this.colGoodsNoOfG.VisibleIndex = 2;
            this.colGoodsNoOfG.Width = 86;
            this.colGoodsNameOfG.Caption = "商品名称";
            this.colGoodsNameOfG.FieldName = "GoodsNameOfG";
            this.colGoodsNameOfG.Name = "colGoodsNameOfG";
            this.colGoodsNameOfG.OptionsColumn.ReadOnly = true;
            this.colGoodsNameOfG.Visible = true;
            this.colGoodsNameOfG.VisibleIndex = 3;
            this.colGoodsNameOfG.Width = 98;
            this.colBrandNameOfB.Caption = "品牌";
            this.colBrandNameOfB.FieldName = "BrandNameOfB";
            this.colBrandNameOfB.Name = "colBrandNameOfB";
            this.colBrandNameOfB.OptionsColumn.ReadOnly = true;
            this.colBrandNameOfB.Visible = true;
            this.colBrandNameOfB.VisibleIndex = 4;
            this.colBrandNameOfB.Width = 73;
            this.colGoodsTypeNameOfT.Caption = "商品类型";
            this.colGoodsTypeNameOfT.FieldName = "GoodsTypeNameOfT";
            this.colGoodsTypeNameOfT.Name = "colGoodsTypeNameOfT";
            this.colGoodsTypeNameOfT.OptionsColumn.ReadOnly = true;
            this.colGoodsTypeNameOfT.Visible = true;
            this.colGoodsTypeNameOfT.VisibleIndex = 5;
            this.colGoodsTypeNameOfT.Width = 72;
            this.colUnitOfG.Caption = "单位";
            this.colUnitOfG.FieldName = "UnitOfG";
            this.colUnitOfG.Name = "colUnitOfG";
            this.colUnitOfG.OptionsColumn.ReadOnly = true;
            this.colUnitOfG.Visible = true;
            this.colUnitOfG.VisibleIndex = 6;
            this.colUnitOfG.Width = 45;
            this.colRetailPriceOfG.Caption = "零售参考价";
            this.colRetailPriceOfG.FieldName = "RetailPriceOfG";
            this.colRetailPriceOfG.Name = "colRetailPriceOfG";
            this.colRetailPriceOfG.OptionsColumn.ReadOnly = true;
            this.colRetailPriceOfG.Visible = true;
            this.colRetailPriceOfG.VisibleIndex = 7;
            this.colRetailPriceOfG.Width = 88;
            this.colSpePrice.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(192, 192, 255);
            this.colSpePrice.AppearanceCell.Options.UseBackColor = true;
            this.colSpePrice.Caption = "特价";
            this.colSpePrice.FieldName = "SpePrice";
            this.colSpePrice.Name = "colSpePrice";
            this.colSpePrice.OptionsColumn.ReadOnly = true;
            this.colSpePrice.Visible = true;
            this.colSpePrice.VisibleIndex = 8;
            this.colSpePrice.Width = 66;
            this.colRemark1.Caption = "备注";
            this.colRemark1.FieldName = "Remark";
            this.colRemark1.Name = "colRemark1";
            this.colRemark1.OptionsColumn.ReadOnly = true;
            this.colRemark1.Visible = true;
            this.colRemark1.VisibleIndex = 10;
            this.colRemark1.Width = 109;
            this.colBrandNameOfBr.Caption = "品牌";
            this.colBrandNameOfBr.FieldName = "BrandNameOfBr";
            this.colBrandNameOfBr.Name = "colBrandNameOfBr";
            this.colBrandNameOfBr.OptionsColumn.ReadOnly = true;
            this.colBrandNameOfBr.Visible = true;
            this.colBrandNameOfBr.VisibleIndex = 0;
            this.colBrandNameOfBr.Width = 105;
            this.colGoodsTypeNameOfGt.Caption = "商品类型";
            this.colGoodsTypeNameOfGt.FieldName = "GoodsTypeNameOfGt";
            this.colGoodsTypeNameOfGt.Name = "colGoodsTypeNameOfGt";
            this.colGoodsTypeNameOfGt.OptionsColumn.ReadOnly = true;
            this.colGoodsTypeNameOfGt.Visible = true;
            this.colGoodsTypeNameOfGt.VisibleIndex = 1;
            this.colGoodsTypeNameOfGt.Width = 98;
            this.colCuteRate.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(192, 192, 255);
            this.colCuteRate.AppearanceCell.Options.UseBackColor = true;
            this.colCuteRate.Caption = "折扣率";
            this.colCuteRate.DisplayFormat.FormatString = "{0:p}";
            this.colCuteRate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colCuteRate.FieldName = "CuteRate";
            this.colCuteRate.Name = "colCuteRate";
            this.colCuteRate.OptionsColumn.ReadOnly = true;
            this.colCuteRate.Visible = true;
            this.colCuteRate.VisibleIndex = 9;
            this.gcList.DataSource = this.bindingSource;
            this.gcList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcList.EmbeddedNavigator.Name = "";
            this.gcList.EmbeddedNavigator.TextStringFormat = "第{0}行，共{1}行";
            gridLevelNode1.LevelTemplate = this.gvDetailList;
            gridLevelNode1.RelationName = "RetailSpePromotionDetail";
            this.gcList.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gcList.Location = new System.Drawing.Point(2, 2);
            this.gcList.MainView = this.gvList;
            this.gcList.Name = "gcList";
            this.gcList.Size = new System.Drawing.Size(788, 416);
            this.gcList.TabIndex = 0;
            this.gcList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvList,
            this.gvDetailList});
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
            this.colBillNo,
            this.colBillDate,
            this.colBeginDate,
            this.colEndDate,
            this.colStateNameOfO,
            this.colCreatedBy,
            this.colCreatedTime,
            this.colUpdatedBy,
            this.colUpdatedTime,
            this.colAuditedBy,
            this.colAuditedTime,
            this.colRemark});
            this.gvList.GridControl = this.gcList;
            this.gvList.IndicatorWidth = 42;
            this.gvList.Name = "gvList";
            this.gvList.NewItemRowText = "在这里增加新行，【向下键】确认录入内容";
            this.gvList.OptionsNavigation.AutoFocusNewRow = true;
            this.gvList.OptionsNavigation.EnterMoveNextColumn = true;
            this.gvList.OptionsView.ColumnAutoWidth = false;
            this.gvList.OptionsView.EnableAppearanceEvenRow = true;
            this.gvList.OptionsView.EnableAppearanceOddRow = true;
            this.gvList.OptionsView.ShowFooter = true;
            this.gvList.OptionsView.ShowGroupPanel = false;
            this.gvList.MasterRowExpanding += new DevExpress.XtraGrid.Views.Grid.MasterRowCanExpandEventHandler(this.gvList_MasterRowExpanding);
            this.gvList.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvList_FocusedRowChanged);
            this.gvList.DoubleClick += new System.EventHandler(this.gvList_DoubleClick);
            this.colBillNo.Caption = "单据编号";
            this.colBillNo.FieldName = "BillNo";
            this.colBillNo.Name = "colBillNo";
            this.colBillNo.OptionsColumn.ReadOnly = true;
            this.colBillNo.SummaryItem.DisplayFormat = "共：{0}行";
            this.colBillNo.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            this.colBillNo.Visible = true;
            this.colBillNo.VisibleIndex = 0;
            this.colBillNo.Width = 104;
            this.colBillDate.Caption = "单据日期";
            this.colBillDate.FieldName = "BillDate";
            this.colBillDate.Name = "colBillDate";
            this.colBillDate.OptionsColumn.ReadOnly = true;
            this.colBillDate.Visible = true;
            this.colBillDate.VisibleIndex = 1;
            this.colBillDate.Width = 89;
            this.colBeginDate.Caption = "促销开始日期";
            this.colBeginDate.FieldName = "BeginDate";
            this.colBeginDate.Name = "colBeginDate";
            this.colBeginDate.OptionsColumn.ReadOnly = true;
            this.colBeginDate.Visible = true;
            this.colBeginDate.VisibleIndex = 2;
            this.colBeginDate.Width = 106;
            this.colEndDate.Caption = "促销结束日期";
            this.colEndDate.FieldName = "EndDate";
            this.colEndDate.Name = "colEndDate";
            this.colEndDate.OptionsColumn.ReadOnly = true;
            this.colEndDate.Visible = true;
            this.colEndDate.VisibleIndex = 3;
            this.colEndDate.Width = 103;
            this.colStateNameOfO.Caption = "单据状态";
            this.colStateNameOfO.FieldName = "StateNameOfO";
            this.colStateNameOfO.Name = "colStateNameOfO";
            this.colStateNameOfO.OptionsColumn.ReadOnly = true;
            this.colStateNameOfO.Visible = true;
            this.colStateNameOfO.VisibleIndex = 4;
            this.colStateNameOfO.Width = 79;
            this.colCreatedBy.Caption = "建单人";
            this.colCreatedBy.FieldName = "CreatedBy";
            this.colCreatedBy.Name = "colCreatedBy";
            this.colCreatedBy.OptionsColumn.ReadOnly = true;
            this.colCreatedBy.Visible = true;
            this.colCreatedBy.VisibleIndex = 5;
            this.colCreatedTime.Caption = "建单时间";
            this.colCreatedTime.FieldName = "CreatedTime";
            this.colCreatedTime.Name = "colCreatedTime";
            this.colCreatedTime.OptionsColumn.ReadOnly = true;
            this.colCreatedTime.Visible = true;
            this.colCreatedTime.VisibleIndex = 6;
            this.colUpdatedBy.Caption = "修改人";
            this.colUpdatedBy.FieldName = "UpdatedBy";
            this.colUpdatedBy.Name = "colUpdatedBy";
            this.colUpdatedBy.OptionsColumn.ReadOnly = true;
            this.colUpdatedBy.Visible = true;
            this.colUpdatedBy.VisibleIndex = 7;
            this.colUpdatedTime.Caption = "修改时间";
            this.colUpdatedTime.FieldName = "UpdatedTimeText";
            this.colUpdatedTime.Name = "colUpdatedTime";
            this.colUpdatedTime.OptionsColumn.ReadOnly = true;
            this.colUpdatedTime.Visible = true;
            this.colUpdatedTime.VisibleIndex = 8;
            this.colUpdatedTime.Width = 85;
            this.colAuditedBy.Caption = "审核人";
            this.colAuditedBy.FieldName = "AuditedBy";
            this.colAuditedBy.Name = "colAuditedBy";
            this.colAuditedBy.OptionsColumn.ReadOnly = true;
            this.colAuditedBy.Visible = true;
            this.colAuditedBy.VisibleIndex = 9;
            this.colAuditedTime.Caption = "审核时间";
            this.colAuditedTime.FieldName = "AuditedTimeText";
            this.colAuditedTime.Name = "colAuditedTime";
            this.colAuditedTime.OptionsColumn.ReadOnly = true;
            this.colAuditedTime.Visible = true;
            this.colAuditedTime.VisibleIndex = 10;
            this.colAuditedTime.Width = 85;
            this.colRemark.Caption = "备注";
            this.colRemark.FieldName = "Remark";
            this.colRemark.Name = "colRemark";
            this.colRemark.OptionsColumn.ReadOnly = true;
            this.colRemark.Visible = true;
            this.colRemark.VisibleIndex = 11;
            this.colRemark.Width = 141;
            this.chIsNotSelectCC.EditValue = true;
            this.chIsNotSelectCC.Location = new System.Drawing.Point(626, 38);
            this.chIsNotSelectCC.Name = "chIsNotSelectCC";
            this.chIsNotSelectCC.Properties.Caption = "不查询作废单据";
            this.chIsNotSelectCC.Size = new System.Drawing.Size(143, 19);
            this.chIsNotSelectCC.TabIndex = 5;
            this.dateSelector.BeginDateFieldName = "BeginDate";
            this.dateSelector.DateSelectorType = default(GARTEDOR.UtilityControls.DateSelectorType);
            this.dateSelector.EditValue = "";
            this.dateSelector.EndDateFieldName = "EndDate";
            this.dateSelector.FoucusColor = System.Drawing.SystemColors.Info;
            this.dateSelector.IsDateNull = true;
            this.dateSelector.Location = new System.Drawing.Point(98, 34);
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
            this.dateSelector.Size = new System.Drawing.Size(290, 21);
            this.dateSelector.TabIndex = 3;
            this.labelEx3.Location = new System.Drawing.Point(3, 34);
            this.labelEx3.Name = "labelEx3";
            this.labelEx3.Size = new System.Drawing.Size(97, 21);
            this.labelEx3.TabIndex = 167;
            this.labelEx3.Text = "单据日期范围：";
            this.labelEx3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.txtCreatedBy.AlwaysShowButton = false;
            this.txtCreatedBy.Location = new System.Drawing.Point(288, 7);
            this.txtCreatedBy.Name = "txtCreatedBy";
            this.txtCreatedBy.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtCreatedBy.Properties.Appearance.Options.UseBackColor = true;
            this.txtCreatedBy.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtCreatedBy.ReadOnly = false;
            this.txtCreatedBy.Size = new System.Drawing.Size(100, 21);
            this.txtCreatedBy.TabIndex = 1;
            this.labelEx2.Location = new System.Drawing.Point(212, 7);
            this.labelEx2.Name = "labelEx2";
            this.labelEx2.Size = new System.Drawing.Size(73, 21);
            this.labelEx2.TabIndex = 166;
            this.labelEx2.Text = "建单人：";
            this.labelEx2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.txtBillNo.Location = new System.Drawing.Point(98, 7);
            this.txtBillNo.Name = "txtBillNo";
            this.txtBillNo.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtBillNo.Properties.Appearance.Options.UseBackColor = true;
            this.txtBillNo.ReadOnly = false;
            this.txtBillNo.Size = new System.Drawing.Size(100, 21);
            this.txtBillNo.TabIndex = 0;
            this.labelEx1.Location = new System.Drawing.Point(27, 7);
            this.labelEx1.Name = "labelEx1";
            this.labelEx1.Size = new System.Drawing.Size(73, 21);
            this.labelEx1.TabIndex = 164;
            this.labelEx1.Text = "单据编号：";
            this.labelEx1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cmbBillStatusFlag.FoucusColor = System.Drawing.SystemColors.Info;
            this.cmbBillStatusFlag.Location = new System.Drawing.Point(470, 36);
            this.cmbBillStatusFlag.Name = "cmbBillStatusFlag";
            this.cmbBillStatusFlag.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.cmbBillStatusFlag.Properties.Appearance.Options.UseBackColor = true;
            this.cmbBillStatusFlag.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbBillStatusFlag.ReadOnly = false;
            this.cmbBillStatusFlag.Size = new System.Drawing.Size(150, 21);
            this.cmbBillStatusFlag.TabIndex = 4;
            this.labelEx5.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelEx5.Location = new System.Drawing.Point(398, 36);
            this.labelEx5.Name = "labelEx5";
            this.labelEx5.Size = new System.Drawing.Size(74, 21);
            this.labelEx5.TabIndex = 181;
            this.labelEx5.Text = "单据状态：";
            this.labelEx5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 566);
            this.Name = "RetailPromotionOfGenerousListForm";
            this.Text = "量大从优促销";
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlGrid)).EndInit();
            this.pnlGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDetailList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chIsNotSelectCC.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateSelector.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCreatedBy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBillStatusFlag.Properties)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
        #region 构造
        /// <summary>
        /// InitializeComponent must run first because every later step uses the controls it
        /// creates.
        /// </summary>
        public RetailPromotionOfGenerousListForm()
        {
            InitializeComponent();
            //初始化后台排序条件
            this.helper = new GridViewHelper();
            // Detail-view sorting is registered before any column visibility change, because
            // ResetColoumnVisiblely calls SortGridColumn on this helper.
            helper.BindForSort(gvDetailList);

            // No data is loaded yet, so this disables every row-dependent button at startup.
            SetActionButton();

            //日期默认为本月
            dateSelector.DateSelectorType = DateSelectorType.ThisMonth;
            this.RegEvent();
        }
        #endregion
        #region 事件
        /// <summary>
        /// Called once from the constructor; a second call would subscribe the picker handler twice
        /// and open the picker twice per click.
        /// </summary>
        private void RegEvent()
        {
            this.txtCreatedBy.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtCreatedBy_ButtonClick);
        }
        /// <summary>
        /// base.OnLoad runs first. The bill status list is fetched from the server on each load of
        /// the form.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            //勾显示明细链接，明细链接编辑前不会添加“明细表”标签，方便点开
            gvDetailList.OptionsDetail.SmartDetailExpandButtonMode = DetailExpandButtonMode.AlwaysEnabled;
            //初始化下拉框基础数据
            BillStatusList statusList = BillStatusProxy.Select();
            // If the status list cannot be loaded, the combo is left empty instead of failing the
            // load.
            if (statusList != null)
            {
                // Each combo entry takes BillStatusFlag as its value and BillStatusName as its
                // displayed text.
                cmbBillStatusFlag.Bind<BillStatus>(statusList, delegate(BillStatus obj, out object value, out string text)
                {
                    value = obj.BillStatusFlag;
                    text = obj.BillStatusName;
                });
            }
        }
        /// <summary>
        /// txtCreatedBy has a single editor button, so any button click opens the employee picker.
        /// </summary>
        private void txtCreatedBy_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            Employee emp;
            // Cancelling the picker clears the creator filter instead of keeping the previous
            // choice.
            if (SelectData.SelectEmployeeForm.Get(out emp))
            {
                // Tag holds the name as well as Text.
                txtCreatedBy.Tag = emp.EmpName;
                txtCreatedBy.Text = emp.EmpName;
            }
            else
            {
                txtCreatedBy.Tag = null;
                txtCreatedBy.Text = "";
            }
        }
        #endregion
        #region 按钮方法
        /// <summary>
        ///  查询请求
        /// </summary>
        [MethodProperty(MethodName = "查询", Sequence = 1)]
        void Query()
        {
            // Moving focus off the filter editors first makes any pending edit in them commit
            // before the request is built from their values.
            lblTitle.Focus();
            try
            {
                CommonTools.ShowWait("正在查询数据，请稍候...");
                //构造查询请求
                RetailSpePromotionQueryRequest req = GetQueryRequest<RetailSpePromotionQueryRequest>();
                // Fixes the promotion type, so this screen lists only bulk-purchase discount bills
                // even though it shares the special-price list and request types.
                req.PromotionTypeId = RetailPromotionTypes.RETAIL_PRO_LDCY;
                // The checkbox starts checked, so cancelled bills are left out unless the user
                // clears it.
                req.IsNotSelectCC = chIsNotSelectCC.Checked;
                // The outcome is read from IsDone: success replaces the list, otherwise the
                // response's Exception is shown.
                var rmp = Rpc.Call<RetailSpePromotionList>(req);
                if (rmp.IsDone)
                {
                    // On failure, _list and the grid keep the previous results.
                    _list = rmp.Value;
                    // After the new list is bound, Current refers to a row of it, or is null when
                    // the query returned nothing, so SetActionButton reflects the new data.
                    bindingSource.DataSource = _list;
                    SetActionButton();
                }
                else
                {
                    CommonTools.ShowError(rmp.Exception);
                }
            }
            finally
            {
                // Runs even if building the request or the call throws, so the wait dialog never
                // stays open.
                CommonTools.CloseWait();
            }
        }
        /// <summary>
        /// 新增
        /// </summary>
        [MethodProperty(MethodName = "新增", Sequence = 3, Separate = SeparatePos.Before)]
        void Add()
        {
            // A fresh empty bill is passed to the add dialog; it is kept only when ShowAdd returns
            // true.
            RetailSpePromotion rmp = new RetailSpePromotion();
            if (RetailPromotionOfGenerousEditForm.ShowAdd(this, rmp))
            {
                // The new bill is appended locally instead of re-querying. It appears even if it
                // falls outside the current filters.
                _list.Add(rmp);
                // Reassigning the data source rebinds the grid so the appended item is shown.
                bindingSource.DataSource = _list;
            }
        }
        /// <summary>
        /// 修改
        /// </summary>
        [MethodProperty(MethodName = "修改")]
        void Modify()
        {
            // Current is null when the grid is empty or no bill is focused, and the action then
            // does nothing.
            if (Current == null)
                return;
            // The focused bill is passed to the dialog itself, not a copy taken here, so the grid
            // row reflects whatever the dialog changed on it.
            if (RetailPromotionOfGenerousEditForm.ShowModify(this, Current))
            {
                // The edit dialogs change Current in place. ResetBindings(false) redraws the
                // values without rebuilding the column schema.
                bindingSource.ResetBindings(false);
                // The status may have changed, so the buttons are re-evaluated for the same row.
                SetActionButton();
            }
        }
        /// <summary>
        /// 浏览
        /// </summary>
        [MethodProperty(MethodName = "浏览")]
        void View()
        {
            // Viewing changes nothing here, so no rebind or button refresh follows.
            if (Current == null)
                return;
            RetailPromotionOfGenerousEditForm.ShowView(this, Current);
        }
        /// <summary>
        /// 审核
        /// </summary>
        [MethodProperty(MethodName = "审核")]
        void Audit()
        {
            if (Current == null)
                return;
            // Same pattern as Modify. After a successful audit the bill's StatusFlag may differ,
            // so the bindings are redrawn and the buttons re-read it.
            if (RetailPromotionOfGenerousEditForm.ShowAudit(this, Current))
            {
                bindingSource.ResetBindings(false);
                SetActionButton();
            }
        }
        /// <summary>
        /// 弃审
        /// </summary>
        [MethodProperty(MethodName = "弃审")]
        void AntiAudit()
        {
            if (Current == null)
                return;
            // Same refresh pattern as Audit, applied after a successful un-audit.
            if (RetailPromotionOfGenerousEditForm.ShowAntiAudit(this, Current))
            {
                bindingSource.ResetBindings(false);
                SetActionButton();
            }
        }
        /// <summary>
        /// 作废
        /// </summary>
        [MethodProperty(MethodName = "作废")]
        void Cancel()
        {
            if (Current == null)
                return;
            // Same refresh pattern as Audit, applied after a successful cancel.
            if (RetailPromotionOfGenerousEditForm.ShowCancel(this, Current))
            {
                bindingSource.ResetBindings(false);
                SetActionButton();
            }
        }
        #endregion
        #region 设置按钮是否可操作、GridView双击、键盘事件
        /// <summary>
        /// Null when nothing is focused or the focused item is not a RetailSpePromotion; every
        /// action method checks for this before using it.
        /// </summary>
        public RetailSpePromotion Current
        {
            get { return bindingSource.Current as RetailSpePromotion; }
        }
        /// <summary>
        /// Example: a focused bill with StatusFlag "OP" ends with View and AntiAudit enabled and
        /// Audit, Modify and Cancel disabled.
        /// </summary>
        private void SetActionButton()
        {
            if (Current != null)
            {
                // View is enabled for any focused bill, whatever its status.
                this.Toolbar.EnableButton("View");

                // StatusFlag is compared with Equals on the instance, so a null flag throws here.
                // For a flag other than NA, OP or CC, the buttons keep their previous state except
                // View.
                if (Current.StatusFlag.Equals("NA"))
                {
                    // NA bills can be audited, modified or cancelled. OP bills can only be
                    // un-audited. CC bills allow nothing but View.
                    this.Toolbar.EnableButton("Audit", "Modify", "Cancel");
                    this.Toolbar.DisableButton("AntiAudit");
                }
                // The three checks are separate ifs, but the flags are distinct strings, so at
                // most one branch runs.
                if (Current.StatusFlag.Equals("OP"))
                {
                    this.Toolbar.EnableButton("AntiAudit");
                    this.Toolbar.DisableButton("Audit", "Modify", "Cancel");
                }
                if (Current.StatusFlag.Equals("CC"))
                {
                    this.Toolbar.DisableButton("Audit", "Modify", "Cancel", "AntiAudit");
                }
            }
            else
            {
                // With no focused bill, all five row actions are disabled.
                this.Toolbar.DisableButton("Audit", "Modify", "Cancel", "AntiAudit", "View");
            }
        }

        #region GridView双击、激活
        /// <summary>
        /// 双击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gvList_DoubleClick(object sender, EventArgs e)
        {
            // Double-clicking where no bill is focused does nothing, because View returns when
            // Current is null.
            this.View();
        }
        /// <summary>
        /// GridView 激活
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gvList_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // Expanded details belong to the previously focused bill. Collapsing them keeps the
            // toolbar state, which follows the focused row, from being read against a different
            // open detail.
            gvList.CollapseAllDetails();
            SetActionButton();
        }
        #endregion
        /// <summary>
        /// 明细列，根据范围Id设置该明细列是否显示
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gvList_MasterRowExpanding(object sender, MasterRowCanExpandEventArgs e)
        {
            // The handler always reads from the master view; e.RowHandle is the master row being
            // expanded.
            GridView view = gvList;
            // GetRow can return null for a handle with no bill behind it, and the as-cast also
            // yields null for any other row type.
            RetailSpePromotion single = view.GetRow(e.RowHandle) as RetailSpePromotion;
            if (single == null)
            { }
            else
            {
                // Details already loaded (by an earlier expand, an add or an edit) are reused as
                // they are. Only an empty or null detail list triggers a remote fetch.
                if (single.RetailSpePromotionDetail != null && single.RetailSpePromotionDetail.Count > 0)//已经查询出明细信息
                {
                    // Reuse path: the range Id comes from the row itself and no server call is
                    // made.
                    ResetColoumnVisiblely(single.RangeId);
                }
                else//通过RPC查询,查询完毕值映射
                {
                    // Lazy load of the full bill. On failure GetVO has already shown the error and
                    // returns null, so the row is left without details and nothing is copied.
                    RetailSpePromotionVO vo = GetVO(single.BillId);
                    // A fetched bill with zero detail rows is left untouched and is not expanded.
                    if (vo != null && vo.DetailList.Count > 0)
                    {
                        // The header fields are overwritten with the fetched copy as well, so
                        // status and audit fields shown in the master row refresh on first expand.
                        // That is why SetActionButton runs afterwards.
                        single.Copy(vo.RetailSpePromotion);
                        single.RetailSpePromotionDetail = vo.DetailList;
                        // The range Id here is taken from the fetched VO rather than from the row.
                        ResetColoumnVisiblely(vo.RangeId);
                        // The fetched list is attached during the expanding event, so the row is
                        // expanded explicitly to show it. A bill whose fetch returns no detail
                        // rows is not expanded.
                        view.ExpandMasterRow(e.RowHandle);
                    }
                    // Runs whether the fetch succeeded, failed or returned no details.
                    SetActionButton();
                }
            }
        }
        #region 根据范围Id显示相应的列信息
        /// <summary>
        /// 根据范围Id显示相应的列信息
        /// </summary>
        /// <param name="rangeId"></param>
        void ResetColoumnVisiblely(string rangeId)
        {
            if (string.IsNullOrEmpty(rangeId))
            {
                // With no range Id, only the two range-level columns are hidden. The goods-level
                // columns keep whatever visibility the last expanded row left them with.
                colBrandNameOfBr.Visible = colGoodsTypeNameOfGt.Visible = false;
            }
            else
            {
                // The detail view is shared by every master row, so visibility must be set on
                // every expand. "1" shows goods-level columns, "2" only the goods-type column, "3"
                // only the brand column. Any other value changes nothing.
                if (rangeId.Equals("1"))
                {
                    // Example: rangeId "1" shows the six goods-level columns and hides the two
                    // range-level ones. SpePrice, CuteRate and Remark are never touched here, so
                    // they keep the visibility set in InitializeComponent for every range Id.
                    colGoodsNoOfG.Visible = colGoodsNameOfG.Visible = colBrandNameOfB.Visible = colGoodsTypeNameOfT.Visible = colRetailPriceOfG.Visible = colUnitOfG.Visible = true;
                    colBrandNameOfBr.Visible = colGoodsTypeNameOfGt.Visible = false;
                }
                if (rangeId.Equals("2"))
                {
                    colGoodsTypeNameOfGt.Visible = true;
                    colBrandNameOfBr.Visible = colGoodsNoOfG.Visible = colGoodsNameOfG.Visible = colRetailPriceOfG.Visible = colBrandNameOfB.Visible = colGoodsTypeNameOfT.Visible = colUnitOfG.Visible = false;
                }
                if (rangeId.Equals("3"))
                {
                    colBrandNameOfBr.Visible = true;
                    colGoodsNoOfG.Visible = colGoodsNameOfG.Visible = colRetailPriceOfG.Visible = colBrandNameOfB.Visible = colGoodsTypeNameOfT.Visible = colUnitOfG.Visible = colGoodsTypeNameOfGt.Visible = false;
                }
                // Runs after visibility changes so column ordering is reapplied. The empty-range
                // branch skips it.
                helper.SortGridColumn(gvList);
            }
        }
        #endregion
        #endregion
        #region 静态方法
        /// <summary>
        /// 通过单据VO
        /// </summary>
        /// <param name="billId"></param>
        /// <returns></returns>
        public static RetailSpePromotionVO GetVO(string billId)
        {
            // A FIND request by bill Id returns the header, detail list and range Id together.
            Response<RetailSpePromotionVO> rmp = Rpc.Call<RetailSpePromotionVO>(
                new RetailSpePromotionRequest { ActinMode = RetailSpePromotionRequest.ActionType.Get, BillId=billId});
            // GetVO is static and shows its own error on failure, so callers only need to check
            // the result for null.
            if (rmp.IsDone)
            {
                return rmp.Value;
            }
            else
            {
                // The error is shown before returning, so callers must not report it again.
                CommonTools.ShowError(rmp.Exception);
                return null;
            }
        }
        #endregion
    }
}
