/*
 * Lists VIP customer records and drives the actions on them. Designer-built filter controls feed
 * DoQuery, which fills a VipCardListRequest, applies POS shop rules and a birthday window, and
 * hands the request to GetSQL. GetSQL turns it into a WHERE clause that is run locally or through
 * VipSimpleProxy. The result is stored in list and bound to bindingSource, which both the detail
 * grid and the pivot tab read. Row actions (open, disable, modify, upgrade, delete) fetch a fresh
 * Vip by the focused row's VipId, run a dialog or RPC, then copy the reloaded VipSimple back into
 * the row and call SetActionButton so the toolbar matches its IsUsed state.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors;
using DevExpress.XtraPivotGrid;

using GARTEDOR.BaseUI;
using GARTEDOR.CommonData;
using GARTEDOR.UtilityTools;
using GARTEDOR.UtilityControls;
using GARTEDOR.RPC;
using GARTEDOR.RPC.PROXY;
using GARTEDOR.MOD;
using GARTEDOR.DO;
using GARTEDOR.BLL;

namespace GARTEDOR.VIPManageUI {
    /// <summary>
    /// VIP列表
    /// </summary>
    [ModuleInfo(ModuleName="VIP管理.VIP客户资料", IsShowInMenu = true, Sequence = 2, Image = "VIP客户", ModuleType=ModuleTypes.BaseInformation)]
    public class VipListForm : GARTEDOR.BaseUI.ListBaseForm {
        #region "界面定义"
        /// <summary>
        /// 必须的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Filter inputs on pnlBase. DoQuery reads the numeric, checkbox, row-count and goods
        /// controls directly; the text inputs are read through request fields filled by
        /// GetQueryRequest.
        /// </summary>
        private LabelEx labelEx4;
        private LabelEx labelEx3;
        private TextEditEx txtVipNo;
        private TextEditEx txtVipName;
        private LabelEx labelEx1;
        private TextEditEx txtMobile;
        private LabelEx labelEx7;
        private ComBoxEx cmbVipTypeId;
        private LabelEx labelEx2;
        private DateSelector txtApplyDate;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraGrid.GridControl grdList;
        private DevExpress.XtraGrid.Views.Grid.GridView gvList;
        private GridColumn colVipName;
        private GridColumn colToDateText;
        private GridColumn colApplyDateText;
        private GridColumn colFromDateText;
        private GridColumn colVipTypeNameOfT;
        private GridColumn colIsPermanentText;
        private GridColumn colVipIntegral;
        private GridColumn colVipNo;
        /// <summary>
        /// Pivot fields for the summary tab. They bind by FieldName to the same VipSimpleList rows
        /// as the grid, so they need no separate loading.
        /// </summary>
        PivotGridControl pivotGridControl1;
        private PivotGridField pivotGridFieldName;
        private PivotGridField pivotGridFieldVipNo;
        private PivotGridField pivotGridFieldApplyDate;
        private PivotGridField pivotGridFieldVipTypeName;
        private PivotGridField pivotGridFieldVipIntegral;
        private PivotGridField pivotGridFieldStatusName;
        private PivotGridField pivotGridFieldDiscount;
        private PivotGridField pivotGridFieldCumulativeInteral;
        private PivotGridField pivotGridFieldCumulativeAmount;
        private PivotGridField pivotGridFieldIsPermanent;
        private PivotGridField pivotGridFieldFromDate;
        private PivotGridField pivotGridFieldToDate;
        private PivotGridField pivotGridFieldConsumeInteral;
        private PivotGridField pivotGridFieldSex;
        private PivotGridField pivotGridFieldDegreeType;

        private GridColumn colCumulativeAmount;
        private LabelEx labelEx8;
        private LabelEx labelEx6;
        private LabelEx labelEx9;
        private GridColumn colVipTypeNameOfVt;
        private SpinEditEx txtCumulativeAmount;
        private SpinEditEx txtCumulativeIntegral;
        private SpinEditEx txtVipIntegral;
        private GridColumn colIsUsedText;
        private CheckEditEx ceIsNotSelectCC;
        private GridColumn colCumulativeIntegral;
        private GridColumn colWarehouseNameOfW;
        private GridColumn colBirthdayText;
        private LabelEx labelEx5;
        private ComBoxEx cmbBirthday;
        private GridColumn colDiscountOfT;
        private GridColumn colMobile;
        private GridColumn colVipNoOfVi;
        private GridColumn colVipNameOfVi;
        private GridColumn colUsedTimes;
        private GridColumn colMoneyNow;
        private LabelEx labelEx10;
        private ComBoxEx cmbQueryRowcount;
        private ButtonEditEx txtShopNo;
        private LabelEx labelEx11;
        private LabelEx labelEx12;
        private DevExpress.XtraEditors.ButtonEdit txtGoodsNo;
        private GridColumn colRecommendingAmt;
        private GridColumn colRecommendingPoint;
        private GridColumn colRecommendingQty;


        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing) {
            // Only components is released here. Disposing of the inherited controls is left to
            // base.Dispose.
            if (disposing) {
                if (components != null) {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. bindingSource is typed as VipSimpleList and is the DataSource of both
        /// grdList and pivotGridControl1, so a single DataSource assignment in DoQuery refreshes
        /// both tabs. txtApplyDate names BillDate0 and BillDate1 as its begin and end fields, the
        /// same request fields GetSQL uses for the apply-date range. cmbQueryRowcount items carry
        /// boxed int values, which the int cast in DoQuery depends on.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VipListForm));
            this.labelEx4 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx3 = new GARTEDOR.UtilityControls.LabelEx();
            this.txtVipNo = new GARTEDOR.UtilityControls.TextEditEx();
            this.txtVipName = new GARTEDOR.UtilityControls.TextEditEx();
            this.labelEx1 = new GARTEDOR.UtilityControls.LabelEx();
            this.txtMobile = new GARTEDOR.UtilityControls.TextEditEx();
            this.labelEx7 = new GARTEDOR.UtilityControls.LabelEx();
            this.cmbVipTypeId = new GARTEDOR.UtilityControls.ComBoxEx();
            this.labelEx2 = new GARTEDOR.UtilityControls.LabelEx();
            this.txtApplyDate = new GARTEDOR.UtilityControls.DateSelector();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.grdList = new DevExpress.XtraGrid.GridControl();
            this.gvList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colVipName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colToDateText = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colApplyDateText = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFromDateText = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVipTypeNameOfT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsPermanentText = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVipIntegral = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVipNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCumulativeAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVipTypeNameOfVt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsUsedText = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCumulativeIntegral = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWarehouseNameOfW = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBirthdayText = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDiscountOfT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMobile = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVipNoOfVi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVipNameOfVi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUsedTimes = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMoneyNow = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRecommendingAmt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRecommendingPoint = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRecommendingQty = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.pivotGridControl1 = new DevExpress.XtraPivotGrid.PivotGridControl();
            this.pivotGridFieldName = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridFieldVipNo = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridFieldApplyDate = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridFieldVipTypeName = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridFieldVipIntegral = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridFieldStatusName = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridFieldDiscount = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridFieldCumulativeInteral = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridFieldCumulativeAmount = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridFieldIsPermanent = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridFieldFromDate = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridFieldToDate = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridFieldConsumeInteral = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridFieldSex = new DevExpress.XtraPivotGrid.PivotGridField();
            this.pivotGridFieldDegreeType = new DevExpress.XtraPivotGrid.PivotGridField();
            this.labelEx6 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx8 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx9 = new GARTEDOR.UtilityControls.LabelEx();
            this.txtCumulativeAmount = new GARTEDOR.UtilityControls.SpinEditEx();
            this.txtVipIntegral = new GARTEDOR.UtilityControls.SpinEditEx();
            this.txtCumulativeIntegral = new GARTEDOR.UtilityControls.SpinEditEx();
            this.ceIsNotSelectCC = new GARTEDOR.UtilityControls.CheckEditEx();
            this.labelEx5 = new GARTEDOR.UtilityControls.LabelEx();
            this.cmbBirthday = new GARTEDOR.UtilityControls.ComBoxEx();
            this.cmbQueryRowcount = new GARTEDOR.UtilityControls.ComBoxEx();
            this.labelEx10 = new GARTEDOR.UtilityControls.LabelEx();
            this.txtShopNo = new GARTEDOR.UtilityControls.ButtonEditEx();
            this.labelEx11 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx12 = new GARTEDOR.UtilityControls.LabelEx();
            this.txtGoodsNo = new DevExpress.XtraEditors.ButtonEdit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlGrid)).BeginInit();
            this.pnlGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVipNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVipName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMobile.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbVipTypeId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtApplyDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvList)).BeginInit();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pivotGridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCumulativeAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVipIntegral.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCumulativeIntegral.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceIsNotSelectCC.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBirthday.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbQueryRowcount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtShopNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGoodsNo.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gridStyleController
            // 
            this.gridStyleController.Grid = this.grdList;
            // 
            // pnlBase.Panel1
            // 
            this.pnlBase.Panel1.Controls.Add(this.txtShopNo);
            this.pnlBase.Panel1.Controls.Add(this.labelEx11);
            this.pnlBase.Panel1.Controls.Add(this.labelEx3);
            this.pnlBase.Panel1.Controls.Add(this.labelEx5);
            this.pnlBase.Panel1.Controls.Add(this.cmbBirthday);
            this.pnlBase.Panel1.Controls.Add(this.txtCumulativeAmount);
            this.pnlBase.Panel1.Controls.Add(this.txtCumulativeIntegral);
            this.pnlBase.Panel1.Controls.Add(this.txtVipIntegral);
            this.pnlBase.Panel1.Controls.Add(this.labelEx6);
            this.pnlBase.Panel1.Controls.Add(this.ceIsNotSelectCC);
            this.pnlBase.Panel1.Controls.Add(this.labelEx9);
            this.pnlBase.Panel1.Controls.Add(this.labelEx8);
            this.pnlBase.Panel1.Controls.Add(this.txtApplyDate);
            this.pnlBase.Panel1.Controls.Add(this.labelEx2);
            this.pnlBase.Panel1.Controls.Add(this.txtVipNo);
            this.pnlBase.Panel1.Controls.Add(this.txtMobile);
            this.pnlBase.Panel1.Controls.Add(this.labelEx7);
            this.pnlBase.Panel1.Controls.Add(this.labelEx1);
            this.pnlBase.Panel1.Controls.Add(this.cmbVipTypeId);
            this.pnlBase.Panel1.Controls.Add(this.labelEx12);
            this.pnlBase.Panel1.Controls.Add(this.labelEx4);
            this.pnlBase.Panel1.Controls.Add(this.txtVipName);
            this.pnlBase.Panel1.Controls.Add(this.txtGoodsNo);
            this.pnlBase.Panel1.Controls.Add(this.labelEx10);
            this.pnlBase.Panel1.Controls.Add(this.cmbQueryRowcount);
            this.pnlBase.Size = new System.Drawing.Size(1164, 104);
            // 
            // pnlGrid
            // 
            this.pnlGrid.Controls.Add(this.xtraTabControl1);
            this.pnlGrid.Location = new System.Drawing.Point(0, 194);
            this.pnlGrid.Size = new System.Drawing.Size(1164, 466);
            // 
            // bindingSource
            // 
            this.bindingSource.DataSource = typeof(VipSimpleList);
            // 
            // lblTitle
            // 
            this.lblTitle.Caption = "VIP客户资料";
            this.lblTitle.Location = new System.Drawing.Point(0, 39);
            this.lblTitle.Size = new System.Drawing.Size(1164, 51);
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
            // labelEx4
            // 
            this.labelEx4.Location = new System.Drawing.Point(36, 7);
            this.labelEx4.Name = "labelEx4";
            this.labelEx4.Size = new System.Drawing.Size(85, 24);
            this.labelEx4.TabIndex = 6;
            this.labelEx4.Text = "VIP卡号：";
            this.labelEx4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx3
            // 
            this.labelEx3.Location = new System.Drawing.Point(268, 7);
            this.labelEx3.Name = "labelEx3";
            this.labelEx3.Size = new System.Drawing.Size(80, 24);
            this.labelEx3.TabIndex = 7;
            this.labelEx3.Text = "姓名：";
            this.labelEx3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtVipNo
            // 
            this.txtVipNo.EnterMoveNextControl = true;
            this.txtVipNo.Location = new System.Drawing.Point(122, 9);
            this.txtVipNo.Name = "txtVipNo";
            this.txtVipNo.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtVipNo.Properties.Appearance.Options.UseBackColor = true;
            this.txtVipNo.ReadOnly = false;
            this.txtVipNo.Size = new System.Drawing.Size(117, 21);
            this.txtVipNo.TabIndex = 0;
            // 
            // txtVipName
            // 
            this.txtVipName.EnterMoveNextControl = true;
            this.txtVipName.Location = new System.Drawing.Point(348, 9);
            this.txtVipName.Name = "txtVipName";
            this.txtVipName.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtVipName.Properties.Appearance.Options.UseBackColor = true;
            this.txtVipName.ReadOnly = false;
            this.txtVipName.Size = new System.Drawing.Size(117, 21);
            this.txtVipName.TabIndex = 1;
            // 
            // labelEx1
            // 
            this.labelEx1.Location = new System.Drawing.Point(490, 35);
            this.labelEx1.Name = "labelEx1";
            this.labelEx1.Size = new System.Drawing.Size(85, 24);
            this.labelEx1.TabIndex = 9;
            this.labelEx1.Text = "电话号码：";
            this.labelEx1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtMobile
            // 
            this.txtMobile.EnterMoveNextControl = true;
            this.txtMobile.Location = new System.Drawing.Point(576, 37);
            this.txtMobile.Name = "txtMobile";
            this.txtMobile.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtMobile.Properties.Appearance.Options.UseBackColor = true;
            this.txtMobile.ReadOnly = false;
            this.txtMobile.Size = new System.Drawing.Size(117, 21);
            this.txtMobile.TabIndex = 5;
            // 
            // labelEx7
            // 
            this.labelEx7.Location = new System.Drawing.Point(494, 7);
            this.labelEx7.Name = "labelEx7";
            this.labelEx7.Size = new System.Drawing.Size(80, 24);
            this.labelEx7.TabIndex = 16;
            this.labelEx7.Text = "VIP级别：";
            this.labelEx7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbVipTypeId
            // 
            this.cmbVipTypeId.FoucusColor = System.Drawing.SystemColors.Info;
            this.cmbVipTypeId.Location = new System.Drawing.Point(576, 9);
            this.cmbVipTypeId.Name = "cmbVipTypeId";
            this.cmbVipTypeId.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.cmbVipTypeId.Properties.Appearance.Options.UseBackColor = true;
            this.cmbVipTypeId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbVipTypeId.ReadOnly = false;
            this.cmbVipTypeId.Size = new System.Drawing.Size(117, 21);
            this.cmbVipTypeId.TabIndex = 2;
            // 
            // labelEx2
            // 
            this.labelEx2.Location = new System.Drawing.Point(42, 35);
            this.labelEx2.Name = "labelEx2";
            this.labelEx2.Size = new System.Drawing.Size(80, 24);
            this.labelEx2.TabIndex = 18;
            this.labelEx2.Text = "申请日期：";
            this.labelEx2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtApplyDate
            // 
            this.txtApplyDate.BeginDateFieldName = "BillDate0";
            this.txtApplyDate.DateSelectorType = GARTEDOR.UtilityControls.DateSelectorType.NoDate;
            this.txtApplyDate.EditValue = "";
            this.txtApplyDate.EndDateFieldName = "BillDate1";
            this.txtApplyDate.EnterMoveNextControl = true;
            this.txtApplyDate.FoucusColor = System.Drawing.SystemColors.Info;
            this.txtApplyDate.IsDateNull = true;
            this.txtApplyDate.Location = new System.Drawing.Point(122, 37);
            this.txtApplyDate.Name = "txtApplyDate";
            this.txtApplyDate.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtApplyDate.Properties.Appearance.Options.UseBackColor = true;
            this.txtApplyDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtApplyDate.ReadOnly = false;
            this.txtApplyDate.Size = new System.Drawing.Size(343, 21);
            this.txtApplyDate.TabIndex = 4;
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(2, 2);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(1160, 462);
            this.xtraTabControl1.TabIndex = 0;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.grdList);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(1154, 435);
            this.xtraTabPage1.Text = "详细";
            // 
            // grdList
            // 
            this.grdList.DataSource = this.bindingSource;
            this.grdList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdList.EmbeddedNavigator.TextStringFormat = "第{0}行，共{1}行";
            this.grdList.Location = new System.Drawing.Point(0, 0);
            this.grdList.MainView = this.gvList;
            this.grdList.Name = "grdList";
            this.grdList.Size = new System.Drawing.Size(1154, 435);
            this.grdList.TabIndex = 1;
            this.grdList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvList});
            // 
            // gvList
            // 
            this.gvList.Appearance.ColumnFilterButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(232)))), ((int)(((byte)(201)))));
            this.gvList.Appearance.ColumnFilterButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(232)))), ((int)(((byte)(201)))));
            this.gvList.Appearance.ColumnFilterButton.ForeColor = System.Drawing.Color.Black;
            this.gvList.Appearance.ColumnFilterButton.Options.UseBackColor = true;
            this.gvList.Appearance.ColumnFilterButton.Options.UseBorderColor = true;
            this.gvList.Appearance.ColumnFilterButton.Options.UseForeColor = true;
            this.gvList.Appearance.ColumnFilterButtonActive.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(231)))), ((int)(((byte)(234)))));
            this.gvList.Appearance.ColumnFilterButtonActive.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(231)))), ((int)(((byte)(234)))));
            this.gvList.Appearance.ColumnFilterButtonActive.ForeColor = System.Drawing.Color.Black;
            this.gvList.Appearance.ColumnFilterButtonActive.Options.UseBackColor = true;
            this.gvList.Appearance.ColumnFilterButtonActive.Options.UseBorderColor = true;
            this.gvList.Appearance.ColumnFilterButtonActive.Options.UseForeColor = true;
            this.gvList.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(232)))), ((int)(((byte)(201)))));
            this.gvList.Appearance.Empty.BackColor2 = System.Drawing.Color.White;
            this.gvList.Appearance.Empty.Options.UseBackColor = true;
            this.gvList.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(231)))), ((int)(((byte)(234)))));
            this.gvList.Appearance.EvenRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(231)))), ((int)(((byte)(234)))));
            this.gvList.Appearance.EvenRow.ForeColor = System.Drawing.Color.Black;
            this.gvList.Appearance.EvenRow.Options.UseBackColor = true;
            this.gvList.Appearance.EvenRow.Options.UseBorderColor = true;
            this.gvList.Appearance.EvenRow.Options.UseForeColor = true;
            this.gvList.Appearance.FilterCloseButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(209)))), ((int)(((byte)(179)))));
            this.gvList.Appearance.FilterCloseButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(209)))), ((int)(((byte)(179)))));
            this.gvList.Appearance.FilterCloseButton.ForeColor = System.Drawing.Color.Black;
            this.gvList.Appearance.FilterCloseButton.Options.UseBackColor = true;
            this.gvList.Appearance.FilterCloseButton.Options.UseBorderColor = true;
            this.gvList.Appearance.FilterCloseButton.Options.UseForeColor = true;
            this.gvList.Appearance.FilterPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(232)))), ((int)(((byte)(201)))));
            this.gvList.Appearance.FilterPanel.BackColor2 = System.Drawing.Color.White;
            this.gvList.Appearance.FilterPanel.ForeColor = System.Drawing.Color.Black;
            this.gvList.Appearance.FilterPanel.Options.UseBackColor = true;
            this.gvList.Appearance.FilterPanel.Options.UseForeColor = true;
            this.gvList.Appearance.FixedLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(122)))), ((int)(((byte)(114)))), ((int)(((byte)(113)))));
            this.gvList.Appearance.FixedLine.Options.UseBackColor = true;
            this.gvList.Appearance.FocusedCell.BackColor = System.Drawing.Color.White;
            this.gvList.Appearance.FocusedCell.ForeColor = System.Drawing.Color.Black;
            this.gvList.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gvList.Appearance.FocusedCell.Options.UseForeColor = true;
            this.gvList.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(192)))), ((int)(((byte)(157)))));
            this.gvList.Appearance.FocusedRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(219)))), ((int)(((byte)(188)))));
            this.gvList.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Black;
            this.gvList.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gvList.Appearance.FocusedRow.Options.UseBorderColor = true;
            this.gvList.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gvList.Appearance.FooterPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(209)))), ((int)(((byte)(170)))));
            this.gvList.Appearance.FooterPanel.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(209)))), ((int)(((byte)(170)))));
            this.gvList.Appearance.FooterPanel.ForeColor = System.Drawing.Color.Black;
            this.gvList.Appearance.FooterPanel.Options.UseBackColor = true;
            this.gvList.Appearance.FooterPanel.Options.UseBorderColor = true;
            this.gvList.Appearance.FooterPanel.Options.UseForeColor = true;
            this.gvList.Appearance.GroupButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(209)))), ((int)(((byte)(179)))));
            this.gvList.Appearance.GroupButton.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(209)))), ((int)(((byte)(179)))));
            this.gvList.Appearance.GroupButton.Options.UseBackColor = true;
            this.gvList.Appearance.GroupButton.Options.UseBorderColor = true;
            this.gvList.Appearance.GroupFooter.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(232)))), ((int)(((byte)(201)))));
            this.gvList.Appearance.GroupFooter.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(232)))), ((int)(((byte)(201)))));
            this.gvList.Appearance.GroupFooter.ForeColor = System.Drawing.Color.Black;
            this.gvList.Appearance.GroupFooter.Options.UseBackColor = true;
            this.gvList.Appearance.GroupFooter.Options.UseBorderColor = true;
            this.gvList.Appearance.GroupFooter.Options.UseForeColor = true;
            this.gvList.Appearance.GroupPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(242)))), ((int)(((byte)(213)))));
            this.gvList.Appearance.GroupPanel.BackColor2 = System.Drawing.Color.White;
            this.gvList.Appearance.GroupPanel.ForeColor = System.Drawing.Color.Black;
            this.gvList.Appearance.GroupPanel.Options.UseBackColor = true;
            this.gvList.Appearance.GroupPanel.Options.UseForeColor = true;
            this.gvList.Appearance.GroupRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(232)))), ((int)(((byte)(201)))));
            this.gvList.Appearance.GroupRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(232)))), ((int)(((byte)(201)))));
            this.gvList.Appearance.GroupRow.ForeColor = System.Drawing.Color.Black;
            this.gvList.Appearance.GroupRow.Options.UseBackColor = true;
            this.gvList.Appearance.GroupRow.Options.UseBorderColor = true;
            this.gvList.Appearance.GroupRow.Options.UseForeColor = true;
            this.gvList.Appearance.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(209)))), ((int)(((byte)(170)))));
            this.gvList.Appearance.HeaderPanel.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(209)))), ((int)(((byte)(170)))));
            this.gvList.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Black;
            this.gvList.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.gvList.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.gvList.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.gvList.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(230)))), ((int)(((byte)(203)))));
            this.gvList.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(230)))), ((int)(((byte)(203)))));
            this.gvList.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.Black;
            this.gvList.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gvList.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.gvList.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gvList.Appearance.HorzLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(209)))), ((int)(((byte)(170)))));
            this.gvList.Appearance.HorzLine.Options.UseBackColor = true;
            this.gvList.Appearance.OddRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(244)))), ((int)(((byte)(236)))));
            this.gvList.Appearance.OddRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(244)))), ((int)(((byte)(236)))));
            this.gvList.Appearance.OddRow.ForeColor = System.Drawing.Color.Black;
            this.gvList.Appearance.OddRow.Options.UseBackColor = true;
            this.gvList.Appearance.OddRow.Options.UseBorderColor = true;
            this.gvList.Appearance.OddRow.Options.UseForeColor = true;
            this.gvList.Appearance.Preview.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(252)))), ((int)(((byte)(247)))));
            this.gvList.Appearance.Preview.Font = new System.Drawing.Font("Tahoma", 7.5F);
            this.gvList.Appearance.Preview.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(148)))), ((int)(((byte)(148)))));
            this.gvList.Appearance.Preview.Options.UseBackColor = true;
            this.gvList.Appearance.Preview.Options.UseFont = true;
            this.gvList.Appearance.Preview.Options.UseForeColor = true;
            this.gvList.Appearance.Row.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(244)))), ((int)(((byte)(236)))));
            this.gvList.Appearance.Row.ForeColor = System.Drawing.Color.Black;
            this.gvList.Appearance.Row.Options.UseBackColor = true;
            this.gvList.Appearance.Row.Options.UseForeColor = true;
            this.gvList.Appearance.RowSeparator.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(232)))), ((int)(((byte)(201)))));
            this.gvList.Appearance.RowSeparator.BackColor2 = System.Drawing.Color.White;
            this.gvList.Appearance.RowSeparator.Options.UseBackColor = true;
            this.gvList.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(215)))), ((int)(((byte)(188)))));
            this.gvList.Appearance.SelectedRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(230)))), ((int)(((byte)(203)))));
            this.gvList.Appearance.SelectedRow.ForeColor = System.Drawing.Color.Black;
            this.gvList.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gvList.Appearance.SelectedRow.Options.UseBorderColor = true;
            this.gvList.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gvList.Appearance.TopNewRow.BackColor = System.Drawing.Color.White;
            this.gvList.Appearance.TopNewRow.Options.UseBackColor = true;
            this.gvList.Appearance.VertLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(209)))), ((int)(((byte)(170)))));
            this.gvList.Appearance.VertLine.Options.UseBackColor = true;
            this.gvList.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colVipName,
            this.colToDateText,
            this.colApplyDateText,
            this.colFromDateText,
            this.colVipTypeNameOfT,
            this.colIsPermanentText,
            this.colVipIntegral,
            this.colVipNo,
            this.colCumulativeAmount,
            this.colVipTypeNameOfVt,
            this.colIsUsedText,
            this.colCumulativeIntegral,
            this.colWarehouseNameOfW,
            this.colBirthdayText,
            this.colDiscountOfT,
            this.colMobile,
            this.colVipNoOfVi,
            this.colVipNameOfVi,
            this.colUsedTimes,
            this.colMoneyNow,
            this.colRecommendingAmt,
            this.colRecommendingPoint,
            this.colRecommendingQty});
            this.gvList.GridControl = this.grdList;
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
            this.gvList.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colVipNo, DevExpress.Data.ColumnSortOrder.Descending)});
            this.gvList.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvList_FocusedRowChanged);
            // 
            // colVipName
            // 
            this.colVipName.Caption = "姓名";
            this.colVipName.FieldName = "VipName";
            this.colVipName.Name = "colVipName";
            this.colVipName.OptionsColumn.ReadOnly = true;
            this.colVipName.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "VipName", "共：{0}行")});
            this.colVipName.Visible = true;
            this.colVipName.VisibleIndex = 0;
            // 
            // colToDateText
            // 
            this.colToDateText.Caption = "有效截止日期";
            this.colToDateText.FieldName = "ToDateText";
            this.colToDateText.Name = "colToDateText";
            this.colToDateText.OptionsColumn.ReadOnly = true;
            this.colToDateText.Visible = true;
            this.colToDateText.VisibleIndex = 14;
            this.colToDateText.Width = 108;
            // 
            // colApplyDateText
            // 
            this.colApplyDateText.Caption = "申请日期";
            this.colApplyDateText.FieldName = "ApplyDateText";
            this.colApplyDateText.Name = "colApplyDateText";
            this.colApplyDateText.OptionsColumn.ReadOnly = true;
            this.colApplyDateText.Visible = true;
            this.colApplyDateText.VisibleIndex = 10;
            this.colApplyDateText.Width = 85;
            // 
            // colFromDateText
            // 
            this.colFromDateText.Caption = "有效起至日期";
            this.colFromDateText.FieldName = "FromDateText";
            this.colFromDateText.Name = "colFromDateText";
            this.colFromDateText.OptionsColumn.ReadOnly = true;
            this.colFromDateText.Visible = true;
            this.colFromDateText.VisibleIndex = 13;
            this.colFromDateText.Width = 106;
            // 
            // colVipTypeNameOfT
            // 
            this.colVipTypeNameOfT.Caption = "VIP级别";
            this.colVipTypeNameOfT.FieldName = "VipTypeNameOfT";
            this.colVipTypeNameOfT.Name = "colVipTypeNameOfT";
            this.colVipTypeNameOfT.OptionsColumn.ReadOnly = true;
            this.colVipTypeNameOfT.Visible = true;
            this.colVipTypeNameOfT.VisibleIndex = 3;
            this.colVipTypeNameOfT.Width = 98;
            // 
            // colIsPermanentText
            // 
            this.colIsPermanentText.Caption = "无期限";
            this.colIsPermanentText.FieldName = "IsPermanentText";
            this.colIsPermanentText.Name = "colIsPermanentText";
            this.colIsPermanentText.OptionsColumn.ReadOnly = true;
            this.colIsPermanentText.Visible = true;
            this.colIsPermanentText.VisibleIndex = 12;
            this.colIsPermanentText.Width = 60;
            // 
            // colVipIntegral
            // 
            this.colVipIntegral.Caption = "可用积分";
            this.colVipIntegral.FieldName = "VipIntegral";
            this.colVipIntegral.Name = "colVipIntegral";
            this.colVipIntegral.OptionsColumn.ReadOnly = true;
            this.colVipIntegral.Visible = true;
            this.colVipIntegral.VisibleIndex = 6;
            this.colVipIntegral.Width = 82;
            // 
            // colVipNo
            // 
            this.colVipNo.Caption = "VIP卡号";
            this.colVipNo.FieldName = "VipNo";
            this.colVipNo.Name = "colVipNo";
            this.colVipNo.OptionsColumn.ReadOnly = true;
            this.colVipNo.Visible = true;
            this.colVipNo.VisibleIndex = 2;
            this.colVipNo.Width = 123;
            // 
            // colCumulativeAmount
            // 
            this.colCumulativeAmount.Caption = "累计金额";
            this.colCumulativeAmount.FieldName = "CumulativeAmount";
            this.colCumulativeAmount.Name = "colCumulativeAmount";
            this.colCumulativeAmount.OptionsColumn.ReadOnly = true;
            this.colCumulativeAmount.Visible = true;
            this.colCumulativeAmount.VisibleIndex = 8;
            this.colCumulativeAmount.Width = 106;
            // 
            // colVipTypeNameOfVt
            // 
            this.colVipTypeNameOfVt.Caption = "下一级别";
            this.colVipTypeNameOfVt.FieldName = "VipTypeNameOfVt";
            this.colVipTypeNameOfVt.Name = "colVipTypeNameOfVt";
            this.colVipTypeNameOfVt.OptionsColumn.ReadOnly = true;
            this.colVipTypeNameOfVt.Width = 81;
            // 
            // colIsUsedText
            // 
            this.colIsUsedText.Caption = "已使用";
            this.colIsUsedText.FieldName = "IsUsedText";
            this.colIsUsedText.Name = "colIsUsedText";
            this.colIsUsedText.OptionsColumn.AllowEdit = false;
            this.colIsUsedText.OptionsColumn.AllowSize = false;
            this.colIsUsedText.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colIsUsedText.OptionsColumn.ReadOnly = true;
            this.colIsUsedText.Visible = true;
            this.colIsUsedText.VisibleIndex = 5;
            this.colIsUsedText.Width = 57;
            // 
            // colCumulativeIntegral
            // 
            this.colCumulativeIntegral.Caption = "累积积分";
            this.colCumulativeIntegral.FieldName = "CumulativeIntegral";
            this.colCumulativeIntegral.Name = "colCumulativeIntegral";
            this.colCumulativeIntegral.OptionsColumn.ReadOnly = true;
            this.colCumulativeIntegral.Visible = true;
            this.colCumulativeIntegral.VisibleIndex = 7;
            // 
            // colWarehouseNameOfW
            // 
            this.colWarehouseNameOfW.Caption = "开卡店铺";
            this.colWarehouseNameOfW.FieldName = "WarehouseNameOfW";
            this.colWarehouseNameOfW.Name = "colWarehouseNameOfW";
            this.colWarehouseNameOfW.OptionsColumn.AllowEdit = false;
            this.colWarehouseNameOfW.Visible = true;
            this.colWarehouseNameOfW.VisibleIndex = 17;
            this.colWarehouseNameOfW.Width = 127;
            // 
            // colBirthdayText
            // 
            this.colBirthdayText.Caption = "生日";
            this.colBirthdayText.FieldName = "BirthdayText";
            this.colBirthdayText.Name = "colBirthdayText";
            this.colBirthdayText.OptionsColumn.AllowEdit = false;
            this.colBirthdayText.OptionsColumn.ReadOnly = true;
            this.colBirthdayText.Visible = true;
            this.colBirthdayText.VisibleIndex = 1;
            this.colBirthdayText.Width = 103;
            // 
            // colDiscountOfT
            // 
            this.colDiscountOfT.Caption = "折扣";
            this.colDiscountOfT.FieldName = "DiscountOfT";
            this.colDiscountOfT.Name = "colDiscountOfT";
            this.colDiscountOfT.OptionsColumn.ReadOnly = true;
            this.colDiscountOfT.Visible = true;
            this.colDiscountOfT.VisibleIndex = 4;
            this.colDiscountOfT.Width = 69;
            // 
            // colMobile
            // 
            this.colMobile.Caption = "手机";
            this.colMobile.FieldName = "Mobile";
            this.colMobile.Name = "colMobile";
            this.colMobile.OptionsColumn.ReadOnly = true;
            this.colMobile.Visible = true;
            this.colMobile.VisibleIndex = 11;
            this.colMobile.Width = 93;
            // 
            // colVipNoOfVi
            // 
            this.colVipNoOfVi.Caption = "推荐人编号";
            this.colVipNoOfVi.FieldName = "VipNoOfVi";
            this.colVipNoOfVi.Name = "colVipNoOfVi";
            this.colVipNoOfVi.OptionsColumn.ReadOnly = true;
            this.colVipNoOfVi.Visible = true;
            this.colVipNoOfVi.VisibleIndex = 15;
            this.colVipNoOfVi.Width = 94;
            // 
            // colVipNameOfVi
            // 
            this.colVipNameOfVi.Caption = "推荐人姓名";
            this.colVipNameOfVi.FieldName = "VipNameOfVi";
            this.colVipNameOfVi.Name = "colVipNameOfVi";
            this.colVipNameOfVi.OptionsColumn.ReadOnly = true;
            this.colVipNameOfVi.Visible = true;
            this.colVipNameOfVi.VisibleIndex = 16;
            this.colVipNameOfVi.Width = 93;
            // 
            // colUsedTimes
            // 
            this.colUsedTimes.Caption = "消费次数";
            this.colUsedTimes.FieldName = "UsedTimes";
            this.colUsedTimes.Name = "colUsedTimes";
            this.colUsedTimes.OptionsColumn.ReadOnly = true;
            this.colUsedTimes.Visible = true;
            this.colUsedTimes.VisibleIndex = 18;
            // 
            // colMoneyNow
            // 
            this.colMoneyNow.Caption = "充值余额";
            this.colMoneyNow.FieldName = "MoneyNow";
            this.colMoneyNow.Name = "colMoneyNow";
            this.colMoneyNow.OptionsColumn.ReadOnly = true;
            this.colMoneyNow.Visible = true;
            this.colMoneyNow.VisibleIndex = 9;
            // 
            // colRecommendingAmt
            // 
            this.colRecommendingAmt.Caption = "推荐顾客消费";
            this.colRecommendingAmt.FieldName = "RecommendingAmt";
            this.colRecommendingAmt.Name = "colRecommendingAmt";
            this.colRecommendingAmt.Visible = true;
            this.colRecommendingAmt.VisibleIndex = 19;
            this.colRecommendingAmt.Width = 89;
            // 
            // colRecommendingPoint
            // 
            this.colRecommendingPoint.Caption = "推荐顾客积分";
            this.colRecommendingPoint.FieldName = "RecommendingPoint";
            this.colRecommendingPoint.Name = "colRecommendingPoint";
            this.colRecommendingPoint.Visible = true;
            this.colRecommendingPoint.VisibleIndex = 20;
            this.colRecommendingPoint.Width = 88;
            // 
            // colRecommendingQty
            // 
            this.colRecommendingQty.Caption = "推荐顾客数量";
            this.colRecommendingQty.FieldName = "RecommendingQty";
            this.colRecommendingQty.Name = "colRecommendingQty";
            this.colRecommendingQty.Visible = true;
            this.colRecommendingQty.VisibleIndex = 21;
            this.colRecommendingQty.Width = 84;
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.pivotGridControl1);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(1154, 435);
            this.xtraTabPage2.Text = "汇总";
            // 
            // pivotGridControl1
            // 
            this.pivotGridControl1.Cursor = System.Windows.Forms.Cursors.Default;
            this.pivotGridControl1.DataSource = this.bindingSource;
            this.pivotGridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pivotGridControl1.Fields.AddRange(new DevExpress.XtraPivotGrid.PivotGridField[] {
            this.pivotGridFieldName,
            this.pivotGridFieldVipNo,
            this.pivotGridFieldApplyDate,
            this.pivotGridFieldVipTypeName,
            this.pivotGridFieldVipIntegral,
            this.pivotGridFieldStatusName,
            this.pivotGridFieldDiscount,
            this.pivotGridFieldCumulativeInteral,
            this.pivotGridFieldCumulativeAmount,
            this.pivotGridFieldIsPermanent,
            this.pivotGridFieldFromDate,
            this.pivotGridFieldToDate,
            this.pivotGridFieldConsumeInteral,
            this.pivotGridFieldSex,
            this.pivotGridFieldDegreeType});
            this.pivotGridControl1.Location = new System.Drawing.Point(0, 0);
            this.pivotGridControl1.Name = "pivotGridControl1";
            this.pivotGridControl1.OptionsDataField.Area = DevExpress.XtraPivotGrid.PivotDataArea.ColumnArea;
            this.pivotGridControl1.OptionsDataField.AreaIndex = 0;
            this.pivotGridControl1.Size = new System.Drawing.Size(1154, 435);
            this.pivotGridControl1.TabIndex = 1;
            // 
            // pivotGridFieldName
            // 
            this.pivotGridFieldName.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.pivotGridFieldName.AreaIndex = 0;
            this.pivotGridFieldName.Caption = "姓名";
            this.pivotGridFieldName.FieldName = "VipName";
            this.pivotGridFieldName.Name = "pivotGridFieldName";
            this.pivotGridFieldName.Width = 80;
            // 
            // pivotGridFieldVipNo
            // 
            this.pivotGridFieldVipNo.AreaIndex = 1;
            this.pivotGridFieldVipNo.Caption = "VIP卡号";
            this.pivotGridFieldVipNo.FieldName = "VipNo";
            this.pivotGridFieldVipNo.Name = "pivotGridFieldVipNo";
            // 
            // pivotGridFieldApplyDate
            // 
            this.pivotGridFieldApplyDate.AreaIndex = 3;
            this.pivotGridFieldApplyDate.Caption = "申请日期";
            this.pivotGridFieldApplyDate.FieldName = "ApplyDateText";
            this.pivotGridFieldApplyDate.Name = "pivotGridFieldApplyDate";
            // 
            // pivotGridFieldVipTypeName
            // 
            this.pivotGridFieldVipTypeName.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.pivotGridFieldVipTypeName.AreaIndex = 1;
            this.pivotGridFieldVipTypeName.Caption = "VIP级别";
            this.pivotGridFieldVipTypeName.FieldName = "VipTypeNameOfT";
            this.pivotGridFieldVipTypeName.Name = "pivotGridFieldVipTypeName";
            this.pivotGridFieldVipTypeName.Width = 90;
            // 
            // pivotGridFieldVipIntegral
            // 
            this.pivotGridFieldVipIntegral.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.pivotGridFieldVipIntegral.AreaIndex = 0;
            this.pivotGridFieldVipIntegral.Caption = "剩余积分";
            this.pivotGridFieldVipIntegral.FieldName = "VipIntegral";
            this.pivotGridFieldVipIntegral.Name = "pivotGridFieldVipIntegral";
            // 
            // pivotGridFieldStatusName
            // 
            this.pivotGridFieldStatusName.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.pivotGridFieldStatusName.AreaIndex = 2;
            this.pivotGridFieldStatusName.Caption = "状态";
            this.pivotGridFieldStatusName.FieldName = "StatusNameOfS";
            this.pivotGridFieldStatusName.Name = "pivotGridFieldStatusName";
            this.pivotGridFieldStatusName.Width = 70;
            // 
            // pivotGridFieldDiscount
            // 
            this.pivotGridFieldDiscount.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.pivotGridFieldDiscount.AreaIndex = 4;
            this.pivotGridFieldDiscount.Caption = "折扣";
            this.pivotGridFieldDiscount.FieldName = "DiscountOfT";
            this.pivotGridFieldDiscount.Name = "pivotGridFieldDiscount";
            this.pivotGridFieldDiscount.Width = 60;
            // 
            // pivotGridFieldCumulativeInteral
            // 
            this.pivotGridFieldCumulativeInteral.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.pivotGridFieldCumulativeInteral.AreaIndex = 1;
            this.pivotGridFieldCumulativeInteral.Caption = "累积积分";
            this.pivotGridFieldCumulativeInteral.FieldName = "CumulativeInteral";
            this.pivotGridFieldCumulativeInteral.Name = "pivotGridFieldCumulativeInteral";
            // 
            // pivotGridFieldCumulativeAmount
            // 
            this.pivotGridFieldCumulativeAmount.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.pivotGridFieldCumulativeAmount.AreaIndex = 3;
            this.pivotGridFieldCumulativeAmount.Caption = "累积金额";
            this.pivotGridFieldCumulativeAmount.FieldName = "CumulativeAmount";
            this.pivotGridFieldCumulativeAmount.Name = "pivotGridFieldCumulativeAmount";
            // 
            // pivotGridFieldIsPermanent
            // 
            this.pivotGridFieldIsPermanent.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.pivotGridFieldIsPermanent.AreaIndex = 3;
            this.pivotGridFieldIsPermanent.Caption = "终身有效";
            this.pivotGridFieldIsPermanent.FieldName = "IsPermanentText";
            this.pivotGridFieldIsPermanent.Name = "pivotGridFieldIsPermanent";
            this.pivotGridFieldIsPermanent.Width = 110;
            // 
            // pivotGridFieldFromDate
            // 
            this.pivotGridFieldFromDate.AreaIndex = 4;
            this.pivotGridFieldFromDate.Caption = "有效起至日期";
            this.pivotGridFieldFromDate.FieldName = "FromDateText";
            this.pivotGridFieldFromDate.Name = "pivotGridFieldFromDate";
            this.pivotGridFieldFromDate.Width = 110;
            // 
            // pivotGridFieldToDate
            // 
            this.pivotGridFieldToDate.AreaIndex = 5;
            this.pivotGridFieldToDate.Caption = "有效结束日期";
            this.pivotGridFieldToDate.FieldName = "ToDateText";
            this.pivotGridFieldToDate.Name = "pivotGridFieldToDate";
            this.pivotGridFieldToDate.Width = 110;
            // 
            // pivotGridFieldConsumeInteral
            // 
            this.pivotGridFieldConsumeInteral.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.pivotGridFieldConsumeInteral.AreaIndex = 2;
            this.pivotGridFieldConsumeInteral.Caption = "消费积分";
            this.pivotGridFieldConsumeInteral.FieldName = "ConsumeInteral";
            this.pivotGridFieldConsumeInteral.Name = "pivotGridFieldConsumeInteral";
            // 
            // pivotGridFieldSex
            // 
            this.pivotGridFieldSex.AreaIndex = 0;
            this.pivotGridFieldSex.Caption = "性别";
            this.pivotGridFieldSex.FieldName = "SexText";
            this.pivotGridFieldSex.Name = "pivotGridFieldSex";
            this.pivotGridFieldSex.Width = 65;
            // 
            // pivotGridFieldDegreeType
            // 
            this.pivotGridFieldDegreeType.AreaIndex = 2;
            this.pivotGridFieldDegreeType.Caption = "文化程度";
            this.pivotGridFieldDegreeType.FieldName = "TypeNameOfE";
            this.pivotGridFieldDegreeType.Name = "pivotGridFieldDegreeType";
            this.pivotGridFieldDegreeType.SortOrder = DevExpress.XtraPivotGrid.PivotSortOrder.Descending;
            this.pivotGridFieldDegreeType.Width = 90;
            // 
            // labelEx6
            // 
            this.labelEx6.Location = new System.Drawing.Point(35, 65);
            this.labelEx6.Name = "labelEx6";
            this.labelEx6.Size = new System.Drawing.Size(87, 24);
            this.labelEx6.TabIndex = 19;
            this.labelEx6.Text = "累计金额>=";
            this.labelEx6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx8
            // 
            this.labelEx8.Location = new System.Drawing.Point(250, 65);
            this.labelEx8.Name = "labelEx8";
            this.labelEx8.Size = new System.Drawing.Size(98, 24);
            this.labelEx8.TabIndex = 21;
            this.labelEx8.Text = "累计积分>=";
            this.labelEx8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx9
            // 
            this.labelEx9.Location = new System.Drawing.Point(478, 65);
            this.labelEx9.Name = "labelEx9";
            this.labelEx9.Size = new System.Drawing.Size(98, 24);
            this.labelEx9.TabIndex = 23;
            this.labelEx9.Text = "剩余积分>=";
            this.labelEx9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtCumulativeAmount
            // 
            this.txtCumulativeAmount.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtCumulativeAmount.EnterMoveNextControl = true;
            this.txtCumulativeAmount.Location = new System.Drawing.Point(122, 67);
            this.txtCumulativeAmount.Name = "txtCumulativeAmount";
            this.txtCumulativeAmount.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtCumulativeAmount.Properties.Appearance.Options.UseBackColor = true;
            this.txtCumulativeAmount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtCumulativeAmount.Properties.MaxValue = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.txtCumulativeAmount.Properties.MinValue = new decimal(new int[] {
            99999999,
            0,
            0,
            -2147483648});
            this.txtCumulativeAmount.ReadOnly = false;
            this.txtCumulativeAmount.Size = new System.Drawing.Size(117, 21);
            this.txtCumulativeAmount.TabIndex = 6;
            // 
            // txtVipIntegral
            // 
            this.txtVipIntegral.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtVipIntegral.EnterMoveNextControl = true;
            this.txtVipIntegral.Location = new System.Drawing.Point(576, 67);
            this.txtVipIntegral.Name = "txtVipIntegral";
            this.txtVipIntegral.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtVipIntegral.Properties.Appearance.Options.UseBackColor = true;
            this.txtVipIntegral.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtVipIntegral.Properties.MaxValue = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.txtVipIntegral.Properties.MinValue = new decimal(new int[] {
            99999999,
            0,
            0,
            -2147483648});
            this.txtVipIntegral.ReadOnly = false;
            this.txtVipIntegral.Size = new System.Drawing.Size(117, 21);
            this.txtVipIntegral.TabIndex = 8;
            // 
            // txtCumulativeIntegral
            // 
            this.txtCumulativeIntegral.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtCumulativeIntegral.EnterMoveNextControl = true;
            this.txtCumulativeIntegral.Location = new System.Drawing.Point(348, 67);
            this.txtCumulativeIntegral.Name = "txtCumulativeIntegral";
            this.txtCumulativeIntegral.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtCumulativeIntegral.Properties.Appearance.Options.UseBackColor = true;
            this.txtCumulativeIntegral.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtCumulativeIntegral.Properties.MaxValue = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.txtCumulativeIntegral.Properties.MinValue = new decimal(new int[] {
            99999999,
            0,
            0,
            -2147483648});
            this.txtCumulativeIntegral.ReadOnly = false;
            this.txtCumulativeIntegral.Size = new System.Drawing.Size(117, 21);
            this.txtCumulativeIntegral.TabIndex = 7;
            // 
            // ceIsNotSelectCC
            // 
            this.ceIsNotSelectCC.DefaultChecked = true;
            this.ceIsNotSelectCC.EditValue = true;
            this.ceIsNotSelectCC.Location = new System.Drawing.Point(945, 11);
            this.ceIsNotSelectCC.Name = "ceIsNotSelectCC";
            this.ceIsNotSelectCC.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ceIsNotSelectCC.Properties.Appearance.Options.UseBackColor = true;
            this.ceIsNotSelectCC.Properties.Caption = "不查询停用VIP";
            this.ceIsNotSelectCC.ReadOnly = false;
            this.ceIsNotSelectCC.Size = new System.Drawing.Size(127, 19);
            this.ceIsNotSelectCC.TabIndex = 3;
            // 
            // labelEx5
            // 
            this.labelEx5.Location = new System.Drawing.Point(714, 65);
            this.labelEx5.Name = "labelEx5";
            this.labelEx5.Size = new System.Drawing.Size(80, 24);
            this.labelEx5.TabIndex = 25;
            this.labelEx5.Text = "客户生日：";
            this.labelEx5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbBirthday
            // 
            this.cmbBirthday.EditValue = "全部";
            this.cmbBirthday.FoucusColor = System.Drawing.SystemColors.Info;
            this.cmbBirthday.Location = new System.Drawing.Point(795, 67);
            this.cmbBirthday.Name = "cmbBirthday";
            this.cmbBirthday.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.cmbBirthday.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cmbBirthday.Properties.Appearance.Options.UseBackColor = true;
            this.cmbBirthday.Properties.Appearance.Options.UseForeColor = true;
            this.cmbBirthday.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbBirthday.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("全部", "全部", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("今日", "今日", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("明日", "明日", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("前后三天", "前后三天", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("近一周", "近一周", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("前后一周", "前后一周", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("近一月", "近一月", -1)});
            this.cmbBirthday.ReadOnly = false;
            this.cmbBirthday.Size = new System.Drawing.Size(117, 21);
            this.cmbBirthday.TabIndex = 24;
            // 
            // cmbQueryRowcount
            // 
            this.cmbQueryRowcount.EditValue = 1000;
            this.cmbQueryRowcount.FoucusColor = System.Drawing.SystemColors.Info;
            this.cmbQueryRowcount.Location = new System.Drawing.Point(1008, 68);
            this.cmbQueryRowcount.Name = "cmbQueryRowcount";
            this.cmbQueryRowcount.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.cmbQueryRowcount.Properties.Appearance.Options.UseBackColor = true;
            this.cmbQueryRowcount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbQueryRowcount.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("1000", 1000, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("5000", 5000, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("10000", 10000, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("50000", 50000, -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("100000", 100000, -1)});
            this.cmbQueryRowcount.ReadOnly = false;
            this.cmbQueryRowcount.Size = new System.Drawing.Size(117, 21);
            this.cmbQueryRowcount.TabIndex = 2;
            // 
            // labelEx10
            // 
            this.labelEx10.Location = new System.Drawing.Point(927, 66);
            this.labelEx10.Name = "labelEx10";
            this.labelEx10.Size = new System.Drawing.Size(80, 24);
            this.labelEx10.TabIndex = 16;
            this.labelEx10.Text = "查询行数：";
            this.labelEx10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtShopNo
            // 
            this.txtShopNo.AlwaysShowButton = false;
            this.txtShopNo.EnterMoveNextControl = true;
            this.txtShopNo.Location = new System.Drawing.Point(795, 9);
            this.txtShopNo.Name = "txtShopNo";
            this.txtShopNo.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtShopNo.Properties.Appearance.Options.UseBackColor = true;
            this.txtShopNo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtShopNo.ReadOnly = false;
            this.txtShopNo.Size = new System.Drawing.Size(117, 21);
            this.txtShopNo.TabIndex = 27;
            this.txtShopNo.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtShopNo_ButtonClick);
            // 
            // labelEx11
            // 
            this.labelEx11.Location = new System.Drawing.Point(699, 9);
            this.labelEx11.Name = "labelEx11";
            this.labelEx11.Size = new System.Drawing.Size(93, 24);
            this.labelEx11.TabIndex = 26;
            this.labelEx11.Text = "开卡店铺：";
            this.labelEx11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx12
            // 
            this.labelEx12.Location = new System.Drawing.Point(709, 36);
            this.labelEx12.Name = "labelEx12";
            this.labelEx12.Size = new System.Drawing.Size(85, 24);
            this.labelEx12.TabIndex = 9;
            this.labelEx12.Text = "商品编号：";
            this.labelEx12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtGoodsNo
            // 
            this.txtGoodsNo.Location = new System.Drawing.Point(795, 38);
            this.txtGoodsNo.Name = "txtGoodsNo";
            this.txtGoodsNo.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtGoodsNo.Properties.Appearance.Options.UseBackColor = true;
            this.txtGoodsNo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtGoodsNo.Size = new System.Drawing.Size(117, 21);
            this.txtGoodsNo.TabIndex = 5;
            this.txtGoodsNo.ToolTip = "可用逗号分隔多个商品编号";
            this.txtGoodsNo.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtGoodsNo_ButtonClick);
            // 
            // VipListForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1164, 660);
            this.Name = "VipListForm";
            this.Text = "VIP客户资料";
            this.Load += new System.EventHandler(this.VipCardListForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlGrid)).EndInit();
            this.pnlGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVipNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVipName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMobile.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbVipTypeId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtApplyDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvList)).EndInit();
            this.xtraTabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pivotGridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCumulativeAmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVipIntegral.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCumulativeIntegral.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceIsNotSelectCC.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBirthday.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbQueryRowcount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtShopNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGoodsNo.Properties)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion

        #region "自定义变量"
        /// <summary>
        /// Holds the most recent query result and is the object bound to bindingSource. Open
        /// searches it and appends to it, and AfterImport rebinds it.
        /// </summary>
        private VipSimpleList list = new VipSimpleList();
        #endregion

        #region "构造与销毁"
        /// <summary>
        /// InitializeComponent must run before anything else touches the designer controls.
        /// </summary>
        public VipListForm() {
            InitializeComponent();
        }
        /// <summary>
        /// The parameterless constructor builds the UI first, and only then is FormParam stored.
        /// </summary>
        public VipListForm(FormParam formParam)
            : this() {
            this.FormParam = formParam;
        }        
        #endregion

        #region "窗口事件"
        /// <summary>
        /// Hides the toolbar buttons that do not fit the subsystem. ERP keeps the generic 查询 with a
        /// free shop filter. POS keeps only the own-shop and other-shop queries, and its shop box
        /// is disabled because DoQuery takes the shop from Global.Shop.
        /// </summary>
        private void VipCardListForm_Load(object sender, EventArgs e) {          
            if (Global.ExecutingForm.SystemType == Global.SubSystemType.Erp) {
                this.Toolbar.HideButton("查询本店客户", "查询其他店客户");
            } else {
                this.Toolbar.HideButton("查询");
                txtShopNo.Enabled = false;
            }

            //VIP级别
            VipTypeList lst = null;
            // The VIP level list is tried locally first. A null or empty local result falls back
            // to VipTypeProxy, the same local-then-remote pattern DoQuery uses.
            if (Global.LocalQuery) {
                lst = VipTypeDO.selectWithByCompanyId(Global.User.ComId);
            }
            if (lst == null || lst.Count == 0) {
                lst = VipTypeProxy.SelectByCompanyId(Global.User.ComId);
            }
            // The combo stores VipTypeId as its value and shows VipTypeName, so the filter sends
            // the id, not the display text.
            cmbVipTypeId.Bind(lst, delegate(VipType obj, out object value, out string text) {
                value = obj.VipTypeId;
                text = obj.VipTypeName;
            });
        }
        #endregion

        #region "业务操作"
        //查询
        [MethodProperty(MethodName = "查询", Sequence = 1)]
        private void Query() {
            // Action 0 is the generic query. It sets no shop rule in the POS branch, and outside
            // POS the shop comes from txtShopNo.
            try {
                DoQuery(0);
            } catch (Exception ex) {
                CommonTools.ShowError(ex);
            }
        }
        /// <summary>
        /// Clears the goods filter and puts the date selector back to NoDate, its designed mode, so
        /// apply date is not filtered after a reset.
        /// </summary>
        protected override void OnAfterReset() {
            base.OnAfterReset();
            txtGoodsNo.Text = "";
            txtApplyDate.DateSelectorType = DateSelectorType.NoDate;
        }
        //查询本店客户
        [MethodProperty(MethodName = "查询本店客户", Image = "Query", Sequence = 1.01)]
        private void QuerySelfShop() {
            // Action 1 limits the POS query to the logged-in shop.
            try {
                DoQuery(1);
            } catch (Exception ex) {
                CommonTools.ShowError(ex);
            }
        }
        //查询其它店客户
        [MethodProperty(MethodName = "查询其他店客户", Image = "Query", Sequence = 1.02)]
        private void QueryOtherShop() {
            // Action 2 queries all shops from POS, capped by the configured other-shop row count.
            try {
                DoQuery(2);
            } catch (Exception ex) {
                CommonTools.ShowError(ex);
            }
        }
        /// <summary>
        /// Builds the request and loads the grid. action selects the POS shop scope: 1 = own shop,
        /// 2 = other shops, anything else = no POS shop rule. A POS with PosQueryVipPurview of 0 is
        /// refused before any query runs.
        /// </summary>
        private void DoQuery(int action) {
            // The base helper creates the request. GetSQL later reads fields such as VipNo,
            // VipName, Mobile, VipTypeId and BillDate0/1 from it.
            VipCardListRequest request = GetQueryRequest<VipCardListRequest>();
            request.ActionMode = VipCardListRequest.ActionType.Like;
            request.UseType = 1;
            // The spin editors default to 0, and GetSQL treats 0 as "no threshold", so untouched
            // editors add no condition.
            request.VipIntegral = (double)txtVipIntegral.Value;
            request.CumulativeAmount = (double)txtCumulativeAmount.Value;
            request.CumulativeIntegral = (double)txtCumulativeIntegral.Value;
            request.IsNotSelectCC = ceIsNotSelectCC.Checked;
            // Unboxes the combo's int item value. The list offers 1000 to 100000 rows.
            request.QueryRowcount = (int)cmbQueryRowcount.EditValue;
            request.GoodsNoArray = txtGoodsNo.Text;
            if (Global.ExecutingForm.SystemType == Global.SubSystemType.Pos) {                
                if (Global.BizParamConfig.PosQueryVipPurview == 0) { 
                    CommonTools.ShowWarning("当前系统未开放店铺查询VIP的权限。");
                    return; 
                }

                // MaxRowcount 0 makes the chosen QueryRowcount apply and keeps the data-purview
                // clause in GetSQL. A positive MaxRowcount both caps the rows and skips that
                // clause.
                if (action == 1) { 
                    request.OpenCardShopId = Global.Shop.WarehouseId;
                    request.MaxRowcount = 0;
                } else if (action == 2) {
                    request.OpenCardShopId = "";
                    request.MaxRowcount = Global.BizParamConfig.PosQueryOtherShopVipRowcount;
                }
            } else { 
                // Outside POS, the shop text is sent as typed. GetSQL matches it against both the
                // shop id and the warehouse number.
                request.OpenCardShopId = txtShopNo.Text;
            } 
            if (cmbBirthday.EditValue != null) {
                DateTime now = Global.Now;
                // Moves today into year 2000 by subtracting (year − 2000) years, because GetSQL
                // compares against birthday_map with year-2000 bounds. For example, a current year
                // of 2000+n is shifted back n years, keeping month and day. Every window below is
                // then built around this shifted day.
                DateTime t = now.AddYears((Global.Now.Year - 2000) * -1);
                // 全部 matches no case, so BirthdayBegin and BirthdayEnd stay unset and GetSQL gets
                // empty bounds.
                switch (cmbBirthday.EditValue.ToString()) {
                    case "今日":
                        request.BirthdayBegin = t.ToString("yyyy-MM-dd") + " 00:00:00";
                        request.BirthdayEnd = t.ToString("yyyy-MM-dd") + " 23:59:59";
                        break;
                    case "明日":
                        t = t.AddDays(1);
                        request.BirthdayBegin = t.ToString("yyyy-MM-dd") + " 00:00:00";
                        request.BirthdayEnd = t.ToString("yyyy-MM-dd") + " 23:59:59";
                        break;
                    case "前后三天":
                        // Windows that reach past a year end produce an end date in 2001, or a
                        // begin date in 1999. GetSQL detects this from the differing year prefixes
                        // and splits the range in two.
                        request.BirthdayBegin = t.AddDays(-3).ToString("yyyy-MM-dd") + " 00:00:00";
                        request.BirthdayEnd = t.AddDays(3).ToString("yyyy-MM-dd") + " 23:59:59";
                        break;
                    case "近一周":
                        request.BirthdayBegin = t.ToString("yyyy-MM-dd") + " 00:00:00";
                        request.BirthdayEnd = t.AddDays(7).ToString("yyyy-MM-dd") + " 23:59:59";
                        break;
                    case "前后一周":
                        request.BirthdayBegin = t.AddDays(-7).ToString("yyyy-MM-dd") + " 00:00:00";
                        request.BirthdayEnd = t.AddDays(7).ToString("yyyy-MM-dd") + " 23:59:59";
                        break;
                    case "近一月":
                        request.BirthdayBegin = t.ToString("yyyy-MM-dd") + " 00:00:00";
                        request.BirthdayEnd = t.AddDays(30).ToString("yyyy-MM-dd") + " 23:59:59";
                        break;
                }
            }

            try {
                CommonTools.ShowWait("正在检索数据...");
                // The old rows are cleared before loading, so a failing query leaves the grid
                // empty rather than stale.
                bindingSource.Clear();

                string sql = GetSQL(request);
                int maxRowcount = 0;
                // The row cap comes from the POS other-shop limit when one is set, otherwise from
                // the combo. It is passed as the bounds 0 and max−1, so 1000 gives 0 and 999.
                if (request.MaxRowcount > 0) {
                    maxRowcount = request.MaxRowcount;
                } else {
                    maxRowcount = request.QueryRowcount;
                }
                // A null or empty local result falls through to the remote proxy. An empty local
                // table therefore still queries the server.
                if (Global.LocalQuery) {
                    list = VipSimpleDO.selectWith(sql, 0, maxRowcount - 1);
                }
                if (list == null || list.Count == 0) {
                    list = VipSimpleProxy.SelectWith(sql, 0, maxRowcount - 1);
                }
                bindingSource.DataSource = list;
                // Refreshes Disable and Delete for whichever row the new data makes current.
                SetActionButton();
            } finally {
                // CloseWait runs in finally, so the wait dialog closes even when the query throws.
                // DoQuery's caller then shows the error.
                CommonTools.CloseWait();
            }
        }
        /// <summary>
        /// Builds an AND-combined WHERE string over the alias v (the VIP row) and w (the opening
        /// warehouse). Conditions built by SqlBuilder come from request fields. The birthday,
        /// threshold, used-state, goods and data-purview parts are added here by hand.
        /// </summary>
        private string GetSQL(VipCardListRequest request) {
            Company company = Global.LoginInfo.CompInfo;

            SqlBuilder sb = SqlBuilder.And();

            // Mobile is checked against both the PHONE and MOBILE columns. The shop value is
            // compared with both v.oc_warehose_id and w.warehouse_no, so either an id or a
            // warehouse number works.
            sb.Add(SqlBuilder.Equal("v.VIP_TYPE_ID", request.VipTypeId))
            .Add(SqlBuilder.Left("v.VIP_NO", request.VipNo))
            .Add(SqlBuilder.Left("v.VIP_INNER_NO", request.InnerNo))
            .Add(SqlBuilder.Equal("v.CREATED_TIME", request.CreatedTime))
            .Add(SqlBuilder.Equal("v.STATUS_FLAG", request.StatusFlag))
            .Add(SqlBuilder.Left("v.PHONE", request.Mobile).Add(SqlBuilder.OrLeft("v.MOBILE", request.Mobile)))
            .Add(SqlBuilder.BetweenTime("v.APPLY_DATE", request.BillDate0, request.BillDate1))
            .Add(SqlBuilder.Left("v.VIP_NAME", request.VipName))
            .Add(SqlBuilder.BetweenTime("v.CREATED_TIME", request.CreateTime0, request.CreateTime1))
            .Add(SqlBuilder.And().Add(SqlBuilder.Equal("v.oc_warehose_id", request.OpenCardShopId)).Add(SqlBuilder.OrEqual("w.warehouse_no", request.OpenCardShopId)));
            // A window crossing the year end has begin and end years that differ, e.g.
            // "2000-12-28…" and "2001-01-04…". Both dates are rewritten to year 2000 by keeping
            // everything after the first four characters. The result is OR-ed as begin→2000-12-31
            // 23:59:59 and 2000-01-01 00:00:00→end. When the years match, one plain range is used.
            if (!string.IsNullOrEmpty(request.BirthdayBegin) && !string.IsNullOrEmpty(request.BirthdayEnd)
                && request.BirthdayBegin.Substring(0, 4) != request.BirthdayEnd.Substring(0, 4)) {
                string birthdayBegin = "2000" + request.BirthdayBegin.Substring(4);
                string birthdayEnd = "2000" + request.BirthdayEnd.Substring(4);
                sb.Add(SqlBuilder.And("(" + SqlBuilder.BetweenTime("v.birthday_map", birthdayBegin, "2000-12-31 23:59:59").ToString()
                    + " or " + SqlBuilder.BetweenTime("v.birthday_map", "2000-01-01 00:00:00", birthdayEnd).ToString() + ")"));
            } else {
                sb.Add(SqlBuilder.BetweenTime("v.birthday_map", request.BirthdayBegin, request.BirthdayEnd));
            }

            // The company filter is always added, whatever else the request holds.
            sb.Add(SqlBuilder.Equal("v.company_id", company.ComId));
            // Thresholds become >= conditions only when nonzero. The editors allow −99999999 to
            // 99999999, so a negative value still adds a condition.
            if (request.CumulativeAmount != 0) {
                sb.Add(SqlBuilder.GreaterEqual("v.cumulative_amount", request.CumulativeAmount));
            }
            if (request.VipIntegral != 0) {
                sb.Add(SqlBuilder.GreaterEqual("v.vip_integral", request.VipIntegral));
            }
            if (request.CumulativeIntegral != 0) {
                sb.Add(SqlBuilder.GreaterEqual("v.cumulative_integral", request.CumulativeIntegral));
            }
            // The checkbox is checked by default, which restricts results to rows with IS_USED =
            // 1.
            if (request.IsNotSelectCC) {
                sb.Add(SqlBuilder.Equal("v.IS_USED", 1));
            } else {
                sb.Add(SqlBuilder.And("v.VIP_NAME <>'' or v.VIP_NAME is not null"));
            }

           // The retail-time filter applies only when the flag is set and both bounds are
           // non-empty. It keeps VIPs that have a sto_io bill in that range.
           if (request.IsFilterByRetailTime && !string.IsNullOrEmpty(request.RetailTime0) && !string.IsNullOrEmpty(request.RetailTime1)) { 
                SqlBuilder vipEquals = SqlBuilder.BetweenTime("bill_date", request.RetailTime0, request.RetailTime1);
                sb.Add(SqlBuilder.And(" v.vip_id in (select vip_id from sto_io where vip_id <> '' and  " + vipEquals.ToString() + ")"));
            }
            // Each comma-separated goods number is quoted through EscapeSql and joined into an IN
            // list. For example, "A01,B02" becomes in ('A01','B02'), matched through sto_io_detail
            // and pub_goods to the VIPs who bought those goods.
            if (!string.IsNullOrEmpty(request.GoodsNoArray)) {
                string[] goodsNoArray= request.GoodsNoArray.Split(',');
                string s =" v.vip_id in (select m.vip_id from sto_io_detail d inner join sto_io m on m.bill_id = d.bill_id " 
                    +" inner join pub_goods g on d.goods_id = g.goods_id where g.goods_no in ("; 
                for (int i = 0; i < goodsNoArray.Length; i++) {
                    string s1 = EscapeSql(goodsNoArray[i]);
                    if (i == 0) s += "'" + s1 + "'";
                    else s += ",'" + s1 + "'";
                }

                s += "))";
                sb.Add(SqlBuilder.And(s));
            }
            //批处理或快捷方式 查询，不考虑门店数据权限的问题
            if (request.MaxRowcount > 0) {
            
            } else {
                //未设置门店时，进行门店权限控制
                if (Global.BizParamConfig.IsUseDataPurview == 1) {
                    // Applies only when MaxRowcount is not positive and data purview is on. It
                    // keeps rows from shops the user may see, plus rows with no opening shop.
                    sb.Add(SqlBuilder.And(DataPurviewBO.getWarehouseSqlClause("v.oc_warehose_id", Global.User) + " or v.oc_warehose_id is null or v.oc_warehose_id = ''"));
                }
            }
            // Returns only the condition text. The caller passes it, with the row bounds, to
            // VipSimpleDO or VipSimpleProxy.
            return sb.ToString();
        }
        /// <summary>
        /// Doubles every single quote, so a'b becomes a''b before it is placed inside quotes in SQL
        /// text. A null value becomes an empty string through Convert.ToString.
        /// </summary>
        private static string EscapeSql(object value) {
            return Convert.ToString(value).Replace("'", "''");
        }
        [MethodProperty(MethodName = "ESC:重置", Image = "Reset", Sequence = 1.1, IsPrivilege = false)]
        protected override void ResetControl() {
            // After the base reset, the apply date is set to ThisMonth and focus goes to the card
            // number field.
            base.ResetControl();
            txtApplyDate.DateSelectorType = DateSelectorType.ThisMonth;
            txtVipNo.Focus();
        }
        //开通
        [MethodProperty(MethodName = "开通", Image = "Add", Sequence = 2)]
        private void Open() {
            // The open dialog fills target, including VipId, when it returns true.
            Vip target = new Vip();
            if (VipViewForm.InitOpen(this, target)) {
                bool IsExsit = false;
                // If the opened VIP is already in list, the current row is refreshed. Otherwise
                // its VipSimple is fetched and appended, so one VipId never appears twice.
                foreach(VipSimple item in list){
                    if(string.Equals(item.VipId, target.VipId)){
                        IsExsit = true;
                        bindingSource.ResetCurrentItem();
                        break;
                    }                
                }
                if (!IsExsit) {
                    VipSimple simple = VipSimpleProxy.GetWith(target.VipId);
                    list.Add(simple);
                }                
            }
            SetActionButton();
        }
        //停用
        [MethodProperty(MethodName = "停用", Image = "AntiAudit", Sequence = 3)]
        private void Disable() {
            // Each row action reloads the Vip by the focused row's VipId, so checks such as IsUsed
            // use server state rather than the grid copy.
            if (Current == null) { return; }
            Vip target= VipProxy.GetWith(Current.VipId);
            if (target.IsUsed != 1) {
                CommonTools.ShowWarning("卡号为：[{0}]的VIP卡未开通，不允许停用。", target.VipNo); 
                return; 
            }
            if (VipViewForm.InitDisable(this, target)) {
                // After the dialog, the summary row is reloaded and copied into the existing bound
                // object. ResetCurrentItem then repaints that row without requerying. A null
                // reload leaves the row as it was.
                VipSimple simple = VipSimpleProxy.GetWith(Current.VipId);
                if (simple != null) {
                    Current.Copy(simple);
                }
                bindingSource.ResetCurrentItem();
                SetActionButton();
            }
        }
        //修改
        [MethodProperty(MethodName = "修改", Image = "Modify", Sequence = 4)]
        private void Modify() {
            if (Current == null) { return; }
            // Same reload, dialog and copy-back sequence as Disable, without the IsUsed check.
            Vip target= VipProxy.GetWith(Current.VipId);
            if (VipViewForm.InitModify(this, target)) {
                VipSimple simple = VipSimpleProxy.GetWith(Current.VipId);
                if (simple != null) {
                    Current.Copy(simple);
                }
                bindingSource.ResetCurrentItem();
                SetActionButton();
            }
        }
        //浏览
        [MethodProperty(MethodName = "浏览", Image = "View", Sequence = 4)]
        private void View() {
            if (Current == null) { return; }
            // View-only: nothing is copied back and the toolbar state is left unchanged.
            Vip target = VipProxy.GetWith(Current.VipId);
            VipViewForm.InitView(this, target);
        }
        // 升级
        [MethodProperty(MethodName = "升级", Sequence = 7, IsSubItem = true, IsPrivilege = false,Image="Upload")]
        protected virtual void Upgrade() { 
        }
        // 计算升级
        [MethodProperty(MethodName = "系统计算", Image = "Upload", Sequence = 7.1, ParentItemName = "升级")]
        private void UpgradeVIP() {
            // An upgrade needs an opened card (IsUsed 1) and a non-empty NextLevelIdOfT. Either
            // one missing stops with a warning before the dialog.
            if (Current == null) { return; }
            Vip target= VipProxy.GetWith(Current.VipId);
            if (target.IsUsed != 1) {
                CommonTools.ShowWarning("VIP卡[{0}]未开通，不允许升级。", target.VipNo);
                return;
            }
            if (string.IsNullOrEmpty(target.NextLevelIdOfT)) {
                CommonTools.ShowWarning("该VIP资料的VIP级别没有下一级，请核实。");
                return;
            }
            if (VipViewForm.InitUpgrade(this, target)) {
                VipSimple simple = VipSimpleProxy.GetWith(Current.VipId);
                if (simple != null) {
                    Current.Copy(simple);
                }
                bindingSource.ResetCurrentItem();
                SetActionButton();
            }
        }
        //手工调整

        [MethodProperty(MethodName = "手工调整", Image = "Upload", Sequence = 7.2, ParentItemName = "升级")]
        private void HandUpgradeVIP() {
            // Manual adjustment skips the opened and next-level checks and goes straight to
            // VipUpgradeEditForm.
            if (Current == null) { return; }
            Vip target = VipProxy.GetWith(Current.VipId);
            if (VipUpgradeEditForm.Upgrade(target)) {
                VipSimple simple = VipSimpleProxy.GetWith(Current.VipId);
                if (simple != null) {
                    Current.Copy(simple);
                }
                bindingSource.ResetCurrentItem();
                SetActionButton();
            }
        }
        /// <summary>
        /// An empty method whose attribute makes it the parent menu item for the 批处理 entries below.
        /// </summary>
        [MethodProperty(MethodName = "批处理", Sequence = 8, IsSubItem = true, IsPrivilege = false,Image="Setting")]
        protected virtual void BatchDoSomething()
        { 
        }
        // 批量升级
        [MethodProperty(MethodName = "批量升级", Image = "Upload", Sequence = 8.1, ParentItemName = "批处理")]
        private void BatchUpgradeVIP() {
            if (!CommonTools.Confirm("批量升级将对公司所有VIP进行计算，对于符合升级政策的VIP客户自动进行升级。\r\n"
                + "本操作涉及所有的VIP，计算的时间需要花费较长时间。\r\n"
                + "是否进行批量升级，确认吗？")) {
                return;
            }
            try {
                CommonTools.ShowWait("正在批量升级，可能需要花费较长的时间，请耐心等待...");
                DateTime start = DateTime.Now;
                // Runs the upgrade in server-side batches of 3000. Batches = ceiling(count /
                // 3000): 7001 VIPs gives 2.33, rounded up to 3 calls with BatchSeq 1, 2, 3. A
                // count of 0 gives no calls and reports zeros.
                int batchCount = 3000; //每批数量
                int count = VipProxy.Count(" company_id = '" + EscapeSql(Global.LoginInfo.CompInfo.ComId) + "'");
                int batch = Convert.ToInt32(Math.Ceiling((decimal)count / batchCount)); //批次总数
                int upgraded = 0;
                int unupgrade = 0;
                for (int batchIndex = 1; batchIndex <= batch; batchIndex++) {
                    CommonTools.ShowWait(batchIndex + "/" + batch + "正在批量升级，可能需要花费较长的时间，请耐心等待...");
                    VipCardListRequest req = new VipCardListRequest();
                    req.ActionMode = VipCardListRequest.ActionType.BatchUpgrade;
                    req.BatchRowCount = batchCount;
                    req.BatchSeq = batchIndex;
                    // The first failed batch shows its error and stops. Batches already run stay
                    // done, and their counts are not reported.
                    Response<DataPack> resp = Rpc.Call<DataPack>(req);
                    if (!resp.IsDone) { 
                        CommonTools.CloseWait();
                        CommonTools.ShowError(resp.Exception);
                        return;
                    }

                    // The two per-batch totals are read by their keys in the returned DataPack and
                    // summed across batches.
                    upgraded += (int)resp.Value["升级数量"];
                    unupgrade += (int)resp.Value["未升级数量"];
                }
                CommonTools.CloseWait();
                TimeSpan time = DateTime.Now - start;
                // Elapsed time is shown as the Minutes and Seconds parts of the TimeSpan.
                CommonTools.ShowMsg("本次计算花费{0}分{1}秒\r\n符合升级条件且已升级的VIP数量：{2} \r\n 未作升级处理的的VIP数量：{3}", time.Minutes, time.Seconds, upgraded, unupgrade);
            } catch (Exception ex) {
                CommonTools.CloseWait();
                CommonTools.ShowError(ex);
                return;
            } finally {
                CommonTools.CloseWait();
            }
        }
        //批量降级
        [MethodProperty(MethodName = "批量降级", Image = "Upload", Sequence = 8.2, ParentItemName = "批处理")]
        private void BatchDegradeVIP() {
            if (!CommonTools.Confirm("批量降级将对公司所有VIP进行计算，对于不满足保级政策的VIP客户自动进行降级。\r\n"
                 + "本操作涉及所有的VIP，计算的时间需要花费较长时间。\r\n"
                 + "是否进行批量降级，确认吗？")) {
                return;
            }

            try {
                CommonTools.ShowWait("正在批量降级，可能需要花费较长的时间，请耐心等待...");
                DateTime start = DateTime.Now;
                // Downgrade is a single server call for the whole company, with no batching. The
                // result pack carries the downgraded and not-downgraded counts.
                VipCardListRequest req = new VipCardListRequest();
                req.ActionMode = VipCardListRequest.ActionType.BatchDegrade;
                Response<DataPack> resp = Rpc.Call<DataPack>(req);
                if (resp.IsDone) { 
                    CommonTools.CloseWait();
                    TimeSpan time = DateTime.Now - start;
                    CommonTools.ShowMsg("本次计算花费{0}分{1}秒\r\n降级的VIP数量：{2} \r\n 未降级的VIP数量：{3}", time.Minutes, time.Seconds, (int)resp.Value["降级数量"], (int)resp.Value["未降级数量"]);
                } else { 
                    CommonTools.CloseWait();
                    CommonTools.ShowError(resp.Exception);
                    return;
                }
            } catch (Exception ex) {
                CommonTools.CloseWait();
                CommonTools.ShowError(ex);
                return;
            } finally {
                CommonTools.CloseWait();
            }
        }
        //删除
        [MethodProperty(MethodName = "删除", Image = "Del", Sequence = 7.5)]
        private void Delete() {
            if (Current == null) { return; }
            Vip target= VipProxy.GetWith(Current.VipId);
            // Deleting is refused for cards with IsUsed 1; only unopened cards can be deleted,
            // after confirmation.
            if (target.IsUsed == 1) {
                CommonTools.ShowWarning("卡号为:[{0}]的VIP卡已使用，不允许删除。", target.VipNo); 
                return;
            } 
            if (!CommonTools.Confirm("是否确定要删除卡号为：“{0}”的VIP资料?", target.VipNo)) {
                return;
            }
            Response<bool> response = Rpc.Call<bool>(new VipCardListRequest() { 
                ActionMode = VipCardListRequest.ActionType.Delete,
                VipId= target.VipId
            });
            // The row leaves the grid only after the server reports success, and RemoveCurrent
            // drops it from the bound list.
            if (response.IsDone) {
                CommonTools.ShowMsg("已删除VIP：“{0}”", target.VipNo);
                bindingSource.RemoveCurrent();
            } else {
                CommonTools.ShowError(response.Exception);
            }
        }
        //查询兑换
        [MethodProperty(MethodName = "查询积分兑换", Image = "Query", Sequence = 10)]
        private void QueryChange() {
            if (Current == null) { return; }
            Vip target = VipProxy.GetWith(Current.VipId);
            // Opens the points-redemption query for the freshly loaded VIP.
            IntegralQueryListForm.ToQuery(this, target);
        }
        //导入VIP资料
        [MethodProperty(MethodName = "导入VIP资料", Image = "Export", Sequence = 11)]
        private void Import() {
            // AfterImport is passed as the callback the import form calls when it finishes.
            VipImpotForm.Show(this, new VipImpotForm.AfterImportVIPListHandler(AfterImport));
        }

        [MethodProperty(MethodName = "批量修改", Image = "Modify", Sequence = 8.3, ParentItemName = "批处理")]
        private void BatchEdit() {
            // The batch edit form is modal and disposed by using once it closes. The list here is
            // not reloaded.
            using (VipBatchEditForm form = new VipBatchEditForm()) {
                form.BuildToolbar();
                form.ShowDialog();
            }
        }

        //重算VIP生日
        [MethodProperty(MethodName = "重算VIP生日", Image = "Export", Sequence = 8.4, IsPrivilege = false, ParentItemName = "批处理")]
        private void RefreshVipBirthdayMap() {
            try {
                CommonTools.ShowWait("正在计算，请稍候...");
                DateTime start = DateTime.Now;
                VipCardListRequest req = new VipCardListRequest();
                // Asks the server for the RefreshBirthdayMap action, named after the birthday_map
                // column that GetSQL's birthday filter compares.
                req.ActionMode = VipCardListRequest.ActionType.RefreshBirthdayMap;
                Response<bool> resp = Rpc.Call<bool>(req);
                if (resp.IsDone) {
                    CommonTools.CloseWait();
                    TimeSpan time = DateTime.Now - start;
                    CommonTools.ShowMsg(string.Format("计算完毕。\r\n共耗时{0}分{1}秒", time.Minutes, time.Seconds));
                } else { 
                    CommonTools.CloseWait();
                    CommonTools.ShowError(resp.Exception);
                }
            } catch (Exception ex) {
                CommonTools.CloseWait();
                CommonTools.ShowError(ex);
                return;
            } finally {
                CommonTools.CloseWait();
            }
        }

        /// <summary>
        /// Rebinds bindingSource to list.
        /// </summary>
        private void AfterImport(VipList lst){
	        bindingSource.DataSource= list;
        }

        /// <summary>
        /// The bound row under focus, cast to VipSimple. It is null when the grid has no rows,
        /// which every row action checks first.
        /// </summary>
        private VipSimple Current { get { return (VipSimple)bindingSource.Current; } }

        #endregion

        #region 事件
        /// <summary>
        /// Keeps Disable and Delete in step with the newly focused row.
        /// </summary>
        private void gvList_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e) {
            SetActionButton();
        }
        /// <summary>
        /// Opened cards (IsUsed 1) can be disabled but not deleted; others the reverse. With no
        /// current row the buttons keep their previous state.
        /// </summary>
        private void SetActionButton() {
            if (Current != null) {
                if (Current.IsUsed == 1) {
                    Toolbar.EnableButton("Disable");
                    Toolbar.DisableButton("Delete");
                } else {
                    Toolbar.DisableButton("Disable");
                    Toolbar.EnableButton("Delete");
                }
            }
        }

        private void txtShopNo_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e) {
            Warehouse info = null;
            // Only a confirmed pick changes the text. The warehouse number is stored, which GetSQL
            // matches through w.warehouse_no.
            if (GARTEDOR.SelectData.SelectWarehouseForm.Get(out info)) {
                txtShopNo.Text = info.WarehouseNo;
            }
        }

        private void txtGoodsNo_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e) {
            GoodsList lst = null;
            // The picked goods numbers are joined with commas and the trailing comma is dropped,
            // giving the format GetSQL splits on.
            if (GARTEDOR.SelectData.SelectGoodsForm.Get(false, ref lst)) {
                string s = "";
                foreach (Goods item in lst) {
                    s += item.GoodsNo + ",";
                }
                txtGoodsNo.Text = s.Substring(0, s.Length - 1);
            }
        }

        #endregion
    }
}
