/*
 * Shows a stock in/out bill (StoIo) and its detail lines (StoIoDetail) on a read-only form: header
 * and footer editors bind to MasterSource, and the grid binds to DetailSource. Init looks up the
 * full StoIoVO by bill id and version, titles the form with the bill's IO type name, points both
 * sources at the VO, then applies the edit or view state. A per-row button opens a stock query for
 * that row's goods, color, size and properties. Export picks an OLE DB Excel export for an
 * ungrouped grid and a generic grid export otherwise.
 */
using GARTEDOR.BaseUI;
using DevExpress.XtraEditors;
using GARTEDOR.MOD;
using GARTEDOR.CommonData;
using GARTEDOR.UtilityControls;
using GARTEDOR.SelectData;
using System;
using System.Collections.Generic;
using DevExpress.XtraGrid.Columns;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Data;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace GARTEDOR.StockUI
{
    [ModuleInfo(ModuleName = "库存管理.盘盈盘亏单浏览", IsShowInMenu = false, IsPop = true)]
    public class PYPKViewForm : BillBaseForm
    {
        private ButtonEditEx beEmpName;
        private ButtonEditEx beWareHouseName;
        private LabelEx labelEx14;
        private TextEditEx txtBillNo;
        private LabelEx labelEx8;
        private LabelEx labelEx3;
        private LabelEx labelEx2;
        private LabelEx labelEx1;
        private DateEditEx dateEditEx1;
        private TextEditEx textEditEx6;
        private LabelEx labelEx6;
        private GridControl gridControl1;
        private GridView gridView1;
        private GridColumn colGoodsNameOfGoods;
        private GridColumn colQty;
        private GridColumn colGoodsNoOfGoods;
        private RepositoryItemButtonEdit rbtnGoodsNo;
        private GridColumn colPrice;
        private GridColumn colAmount;
        private GridColumn colRemark;
        private RepositoryItemButtonEdit rbtnLocation;
        private GridColumn colColor;
        private GridColumn colSizeValue;
        private GARTEDOR.BaseUI.CommonRemark.RemarkEdit remarkEdit1;
        private GridColumn colStock;
        private RepositoryItemButtonEdit btnStock;
        private LabelEx labelEx16;
        private LabelEx labelEx5;
        private TextEditEx textEditEx4;
        private TextEditEx textEditEx2;
        private TextEditEx txtWarehouseNo;
        private GridColumn colHangPriceAmt;
        private GridColumn colHangPriceOfGoods;
        private ColorLookUpEdit repositoryItemLookUpEdit1;

        /// <summary>
        /// Bill currently shown; Init sets it before BindUI reads it, so BindUI needs it already
        /// set.
        /// </summary>
        private StoIoVO vo;
        /// <summary>
        /// Null when the menu constructor receives something that is not a FormParam.
        /// </summary>
        FormParam formParam;

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Binding member names such as "BillNo" or "EmpNameOfEmp" must match StoIo properties.
        /// colStock has no FieldName, so it shows only its button.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PYPKViewForm));
            SerializableAppearanceObject serializableAppearanceObject1 = new SerializableAppearanceObject();
            SerializableAppearanceObject serializableAppearanceObject2 = new SerializableAppearanceObject();
            SerializableAppearanceObject serializableAppearanceObject3 = new SerializableAppearanceObject();
            SerializableAppearanceObject serializableAppearanceObject4 = new SerializableAppearanceObject();
            SerializableAppearanceObject serializableAppearanceObject5 = new SerializableAppearanceObject();
            this.beEmpName = new ButtonEditEx(this.components);
            this.beWareHouseName = new ButtonEditEx(this.components);
            this.labelEx14 = new LabelEx();
            this.txtBillNo = new TextEditEx();
            this.labelEx8 = new LabelEx();
            this.labelEx3 = new LabelEx();
            this.labelEx2 = new LabelEx();
            this.labelEx1 = new LabelEx();
            this.dateEditEx1 = new DateEditEx(this.components);
            this.textEditEx6 = new TextEditEx();
            this.labelEx6 = new LabelEx();
            this.gridControl1 = new GridControl();
            this.gridView1 = new GridView();
            this.colGoodsNoOfGoods = new GridColumn();
            this.rbtnGoodsNo = new RepositoryItemButtonEdit();
            this.colGoodsNameOfGoods = new GridColumn();
            this.colQty = new GridColumn();
            this.colPrice = new GridColumn();
            this.colAmount = new GridColumn();
            this.colRemark = new GridColumn();
            this.colColor = new GridColumn();
            this.repositoryItemLookUpEdit1 = new ColorLookUpEdit();
            this.colSizeValue = new GridColumn();
            this.colStock = new GridColumn();
            this.btnStock = new RepositoryItemButtonEdit();
            this.colHangPriceAmt = new GridColumn();
            this.colHangPriceOfGoods = new GridColumn();
            this.rbtnLocation = new RepositoryItemButtonEdit();
            this.remarkEdit1 = new GARTEDOR.BaseUI.CommonRemark.RemarkEdit();
            this.labelEx16 = new LabelEx();
            this.labelEx5 = new LabelEx();
            this.textEditEx4 = new TextEditEx();
            this.textEditEx2 = new TextEditEx();
            this.txtWarehouseNo = new TextEditEx();
            ((System.ComponentModel.ISupportInitialize)(this.pnlHeader)).BeginInit();
            this.pnlHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBody)).BeginInit();
            this.pnlBody.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MasterSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DetailSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlFooter)).BeginInit();
            this.pnlFooter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lblTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.beEmpName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.beWareHouseName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditEx1.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditEx1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEx6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbtnGoodsNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnStock)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbtnLocation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEx4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEx2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWarehouseNo.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlHeader
            // 
            this.pnlHeader.Controls.Add(this.txtWarehouseNo);
            this.pnlHeader.Controls.Add(this.remarkEdit1);
            this.pnlHeader.Controls.Add(this.beEmpName);
            this.pnlHeader.Controls.Add(this.beWareHouseName);
            this.pnlHeader.Controls.Add(this.labelEx14);
            this.pnlHeader.Controls.Add(this.txtBillNo);
            this.pnlHeader.Controls.Add(this.labelEx8);
            this.pnlHeader.Controls.Add(this.labelEx3);
            this.pnlHeader.Controls.Add(this.labelEx2);
            this.pnlHeader.Controls.Add(this.labelEx1);
            this.pnlHeader.Controls.Add(this.dateEditEx1);
            this.pnlHeader.Location = new Point(0, 90);
            this.pnlHeader.Size = new Size(924, 159);
            this.pnlHeader.TabIndex = 1;
            // 
            // pnlBody
            // 
            this.pnlBody.Controls.Add(this.gridControl1);
            this.pnlBody.Location = new Point(0, 249);
            this.pnlBody.Size = new Size(924, 311);
            // 
            // GridStyleController
            // 
            this.GridStyleController.Grid = this.gridControl1;
            this.GridStyleController.IsReadOnly = true;
            // 
            // MasterSource
            // 
            this.MasterSource.DataSource = typeof(StoIo);
            // 
            // DetailSource
            // 
            this.DetailSource.DataSource = typeof(StoIoDetail);
            // 
            // pnlFooter
            // 
            this.pnlFooter.Controls.Add(this.labelEx16);
            this.pnlFooter.Controls.Add(this.labelEx5);
            this.pnlFooter.Controls.Add(this.textEditEx4);
            this.pnlFooter.Controls.Add(this.textEditEx2);
            this.pnlFooter.Controls.Add(this.textEditEx6);
            this.pnlFooter.Controls.Add(this.labelEx6);
            this.pnlFooter.Location = new Point(0, 560);
            this.pnlFooter.Size = new Size(924, 49);
            // 
            // lblTitle
            // 
            this.lblTitle.Caption = "盘盈盘亏单";
            this.lblTitle.Location = new Point(0, 39);
            this.lblTitle.Size = new Size(924, 51);
            this.lblTitle.TabIndex = 0;
            // 
            // ImageList16
            // 
            this.ImageList16.ImageStream = ((ImageListStreamer)(resources.GetObject("ImageList16.ImageStream")));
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
            // beEmpName
            // 
            this.beEmpName.AlwaysShowButton = false;
            this.beEmpName.DataBindings.Add(new Binding("EditValue", this.MasterSource, "EmpNameOfEmp", true));
            this.beEmpName.Location = new Point(545, 7);
            this.beEmpName.Name = "beEmpName";
            this.beEmpName.Properties.Appearance.BackColor = SystemColors.ButtonFace;
            this.beEmpName.Properties.Appearance.ForeColor = SystemColors.ControlText;
            this.beEmpName.Properties.Appearance.Options.UseBackColor = true;
            this.beEmpName.Properties.Appearance.Options.UseForeColor = true;
            this.beEmpName.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Ellipsis, "", -1, true, false, false, ImageLocation.MiddleCenter, null, new KeyShortcut(Keys.None), serializableAppearanceObject1, "", null, null, false)});
            this.beEmpName.Properties.ReadOnly = true;
            this.beEmpName.ReadOnly = true;
            this.beEmpName.Size = new Size(117, 21);
            this.beEmpName.TabIndex = 2;
            // 
            // beWareHouseName
            // 
            this.beWareHouseName.AlwaysShowButton = false;
            this.beWareHouseName.DataBindings.Add(new Binding("EditValue", this.MasterSource, "WarehouseNameOfWarehouse", true));
            this.beWareHouseName.Location = new Point(248, 37);
            this.beWareHouseName.Name = "beWareHouseName";
            this.beWareHouseName.Properties.Appearance.BackColor = SystemColors.ButtonFace;
            this.beWareHouseName.Properties.Appearance.ForeColor = SystemColors.ControlText;
            this.beWareHouseName.Properties.Appearance.Options.UseBackColor = true;
            this.beWareHouseName.Properties.Appearance.Options.UseForeColor = true;
            this.beWareHouseName.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Ellipsis, "", -1, true, false, false, ImageLocation.MiddleCenter, null, new KeyShortcut(Keys.None), serializableAppearanceObject2, "", null, null, false)});
            this.beWareHouseName.Properties.ReadOnly = true;
            this.beWareHouseName.ReadOnly = true;
            this.beWareHouseName.Size = new Size(413, 21);
            this.beWareHouseName.TabIndex = 4;
            // 
            // labelEx14
            // 
            this.labelEx14.Location = new Point(40, 37);
            this.labelEx14.Name = "labelEx14";
            this.labelEx14.Size = new Size(78, 24);
            this.labelEx14.TabIndex = 4;
            this.labelEx14.Text = "盘点仓库：";
            this.labelEx14.TextAlign = ContentAlignment.MiddleRight;
            // 
            // txtBillNo
            // 
            this.txtBillNo.DataBindings.Add(new Binding("Text", this.MasterSource, "BillNo", true));
            this.txtBillNo.Location = new Point(118, 7);
            this.txtBillNo.Name = "txtBillNo";
            this.txtBillNo.Properties.Appearance.BackColor = SystemColors.ButtonFace;
            this.txtBillNo.Properties.Appearance.ForeColor = SystemColors.ControlText;
            this.txtBillNo.Properties.Appearance.Options.UseBackColor = true;
            this.txtBillNo.Properties.Appearance.Options.UseForeColor = true;
            this.txtBillNo.Properties.ReadOnly = true;
            this.txtBillNo.ReadOnly = true;
            this.txtBillNo.Size = new Size(117, 21);
            this.txtBillNo.TabIndex = 0;
            // 
            // labelEx8
            // 
            this.labelEx8.Location = new Point(40, 68);
            this.labelEx8.Name = "labelEx8";
            this.labelEx8.Size = new Size(78, 24);
            this.labelEx8.TabIndex = 12;
            this.labelEx8.Text = "备注：";
            this.labelEx8.TextAlign = ContentAlignment.MiddleRight;
            // 
            // labelEx3
            // 
            this.labelEx3.Location = new Point(463, 7);
            this.labelEx3.Name = "labelEx3";
            this.labelEx3.Size = new Size(82, 24);
            this.labelEx3.TabIndex = 8;
            this.labelEx3.Text = "盘点人：";
            this.labelEx3.TextAlign = ContentAlignment.MiddleRight;
            // 
            // labelEx2
            // 
            this.labelEx2.Location = new Point(245, 7);
            this.labelEx2.Name = "labelEx2";
            this.labelEx2.Size = new Size(80, 24);
            this.labelEx2.TabIndex = 2;
            this.labelEx2.Text = "盘点日期：";
            this.labelEx2.TextAlign = ContentAlignment.MiddleRight;
            // 
            // labelEx1
            // 
            this.labelEx1.Location = new Point(40, 7);
            this.labelEx1.Name = "labelEx1";
            this.labelEx1.Size = new Size(78, 24);
            this.labelEx1.TabIndex = 0;
            this.labelEx1.Text = "单据编号：";
            this.labelEx1.TextAlign = ContentAlignment.MiddleRight;
            // 
            // dateEditEx1
            // 
            this.dateEditEx1.DataBindings.Add(new Binding("EditValue", this.MasterSource, "BillDate", true));
            this.dateEditEx1.EditValue = null;
            this.dateEditEx1.Location = new Point(327, 7);
            this.dateEditEx1.Name = "dateEditEx1";
            this.dateEditEx1.Properties.Appearance.BackColor = SystemColors.ButtonFace;
            this.dateEditEx1.Properties.Appearance.ForeColor = SystemColors.ControlText;
            this.dateEditEx1.Properties.Appearance.Options.UseBackColor = true;
            this.dateEditEx1.Properties.Appearance.Options.UseForeColor = true;
            this.dateEditEx1.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.dateEditEx1.Properties.ReadOnly = true;
            this.dateEditEx1.Properties.VistaTimeProperties.Buttons.AddRange(new EditorButton[] {
            new EditorButton()});
            this.dateEditEx1.ReadOnly = true;
            this.dateEditEx1.Size = new Size(117, 21);
            this.dateEditEx1.TabIndex = 1;
            // 
            // textEditEx6
            // 
            this.textEditEx6.DataBindings.Add(new Binding("Text", this.MasterSource, "StateNameOfState", true));
            this.textEditEx6.Location = new Point(552, 13);
            this.textEditEx6.Name = "textEditEx6";
            this.textEditEx6.Properties.Appearance.BackColor = SystemColors.ButtonFace;
            this.textEditEx6.Properties.Appearance.ForeColor = SystemColors.ControlText;
            this.textEditEx6.Properties.Appearance.Options.UseBackColor = true;
            this.textEditEx6.Properties.Appearance.Options.UseForeColor = true;
            this.textEditEx6.Properties.ReadOnly = true;
            this.textEditEx6.ReadOnly = true;
            this.textEditEx6.Size = new Size(117, 21);
            this.textEditEx6.TabIndex = 2;
            // 
            // labelEx6
            // 
            this.labelEx6.Location = new Point(463, 14);
            this.labelEx6.Name = "labelEx6";
            this.labelEx6.Size = new Size(85, 24);
            this.labelEx6.TabIndex = 10;
            this.labelEx6.Text = "单据状态：";
            this.labelEx6.TextAlign = ContentAlignment.MiddleRight;
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.DetailSource;
            this.gridControl1.Dock = DockStyle.Fill;
            this.gridControl1.EmbeddedNavigator.TextStringFormat = "第{0}行，共{1}行";
            this.gridControl1.Location = new Point(0, 0);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new RepositoryItem[] {
            this.rbtnGoodsNo,
            this.rbtnLocation,
            this.btnStock,
            this.repositoryItemLookUpEdit1});
            this.gridControl1.Size = new Size(924, 311);
            this.gridControl1.TabIndex = 0;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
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
            this.gridView1.Appearance.Preview.Font = new Font("Tahoma", 7.5F);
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
            this.gridView1.Columns.AddRange(new GridColumn[] {
            this.colGoodsNoOfGoods,
            this.colGoodsNameOfGoods,
            this.colQty,
            this.colPrice,
            this.colAmount,
            this.colRemark,
            this.colColor,
            this.colSizeValue,
            this.colStock,
            this.colHangPriceAmt,
            this.colHangPriceOfGoods});
            this.gridView1.CustomizationFormBounds = new Rectangle(651, 307, 208, 161);
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.IndicatorWidth = 42;
            this.gridView1.Name = "gridView1";
            this.gridView1.NewItemRowText = "在这里增加新行，【向下键】确认录入内容";
            this.gridView1.OptionsCustomization.AllowSort = false;
            this.gridView1.OptionsNavigation.AutoFocusNewRow = true;
            this.gridView1.OptionsNavigation.EnterMoveNextColumn = true;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.EnableAppearanceEvenRow = true;
            this.gridView1.OptionsView.EnableAppearanceOddRow = true;
            this.gridView1.OptionsView.ShowDetailButtons = false;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // colGoodsNoOfGoods
            // 
            this.colGoodsNoOfGoods.Caption = "商品编号";
            this.colGoodsNoOfGoods.ColumnEdit = this.rbtnGoodsNo;
            this.colGoodsNoOfGoods.FieldName = "GoodsNoOfGoods";
            this.colGoodsNoOfGoods.Name = "colGoodsNoOfGoods";
            this.colGoodsNoOfGoods.OptionsColumn.ReadOnly = true;
            this.colGoodsNoOfGoods.Summary.AddRange(new GridSummaryItem[] {
            new GridColumnSummaryItem(SummaryItemType.Count, "GoodsNoOfGoods", "共{0}行记录")});
            this.colGoodsNoOfGoods.Visible = true;
            this.colGoodsNoOfGoods.VisibleIndex = 0;
            this.colGoodsNoOfGoods.Width = 88;
            // 
            // rbtnGoodsNo
            // 
            this.rbtnGoodsNo.AutoHeight = false;
            this.rbtnGoodsNo.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Ellipsis, "", -1, true, false, false, ImageLocation.MiddleCenter, null, new KeyShortcut(Keys.None), serializableAppearanceObject3, "", null, null, false)});
            this.rbtnGoodsNo.Name = "rbtnGoodsNo";
            // 
            // colGoodsNameOfGoods
            // 
            this.colGoodsNameOfGoods.Caption = "商品名称";
            this.colGoodsNameOfGoods.FieldName = "GoodsNameOfGoods";
            this.colGoodsNameOfGoods.Name = "colGoodsNameOfGoods";
            this.colGoodsNameOfGoods.OptionsColumn.ReadOnly = true;
            this.colGoodsNameOfGoods.Visible = true;
            this.colGoodsNameOfGoods.VisibleIndex = 1;
            this.colGoodsNameOfGoods.Width = 153;
            // 
            // colQty
            // 
            this.colQty.Caption = "数量";
            this.colQty.FieldName = "Qty";
            this.colQty.Name = "colQty";
            this.colQty.OptionsColumn.ReadOnly = true;
            this.colQty.Summary.AddRange(new GridSummaryItem[] {
            new GridColumnSummaryItem(SummaryItemType.Sum, "Qty", "{0:###,###}")});
            this.colQty.Visible = true;
            this.colQty.VisibleIndex = 4;
            this.colQty.Width = 87;
            // 
            // colPrice
            // 
            this.colPrice.Caption = "价格";
            this.colPrice.DisplayFormat.FormatString = "{0:c2}";
            this.colPrice.DisplayFormat.FormatType = FormatType.Numeric;
            this.colPrice.FieldName = "Price";
            this.colPrice.Name = "colPrice";
            this.colPrice.OptionsColumn.ReadOnly = true;
            this.colPrice.Visible = true;
            this.colPrice.VisibleIndex = 5;
            // 
            // colAmount
            // 
            this.colAmount.Caption = "金额";
            this.colAmount.DisplayFormat.FormatString = "{0:c2}";
            this.colAmount.DisplayFormat.FormatType = FormatType.Numeric;
            this.colAmount.FieldName = "Amount";
            this.colAmount.Name = "colAmount";
            this.colAmount.OptionsColumn.ReadOnly = true;
            this.colAmount.Summary.AddRange(new GridSummaryItem[] {
            new GridColumnSummaryItem(SummaryItemType.Sum, "Amount", "{0:c}")});
            this.colAmount.Visible = true;
            this.colAmount.VisibleIndex = 6;
            // 
            // colRemark
            // 
            this.colRemark.Caption = "备注";
            this.colRemark.FieldName = "Remark";
            this.colRemark.Name = "colRemark";
            this.colRemark.OptionsColumn.ReadOnly = true;
            this.colRemark.Visible = true;
            this.colRemark.VisibleIndex = 9;
            this.colRemark.Width = 103;
            // 
            // colColor
            // 
            this.colColor.Caption = "颜色";
            this.colColor.ColumnEdit = this.repositoryItemLookUpEdit1;
            this.colColor.FieldName = "Color";
            this.colColor.Name = "colColor";
            this.colColor.OptionsColumn.ReadOnly = true;
            this.colColor.Visible = true;
            this.colColor.VisibleIndex = 2;
            // 
            // repositoryItemLookUpEdit1
            // 
            this.repositoryItemLookUpEdit1.AutoHeight = false;
            this.repositoryItemLookUpEdit1.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit1.DisplayMember = "Color";
            this.repositoryItemLookUpEdit1.Name = "repositoryItemLookUpEdit1";
            this.repositoryItemLookUpEdit1.NullText = "";
            this.repositoryItemLookUpEdit1.ValueMember = "ColorId";
            // 
            // colSizeValue
            // 
            this.colSizeValue.Caption = "尺码";
            this.colSizeValue.FieldName = "SizeValue";
            this.colSizeValue.Name = "colSizeValue";
            this.colSizeValue.OptionsColumn.ReadOnly = true;
            this.colSizeValue.Visible = true;
            this.colSizeValue.VisibleIndex = 3;
            // 
            // colStock
            // 
            this.colStock.Caption = "查看库存";
            this.colStock.ColumnEdit = this.btnStock;
            this.colStock.Name = "colStock";
            this.colStock.OptionsColumn.ReadOnly = true;
            this.colStock.Visible = true;
            this.colStock.VisibleIndex = 10;
            // 
            // btnStock
            // 
            this.btnStock.AutoHeight = false;
            this.btnStock.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Ellipsis, "", -1, true, false, false, ImageLocation.MiddleCenter, null, new KeyShortcut(Keys.None), serializableAppearanceObject4, "", null, null, false)});
            this.btnStock.Name = "btnStock";
            this.btnStock.TextEditStyle = TextEditStyles.DisableTextEditor;
            // 
            // colHangPriceAmt
            // 
            this.colHangPriceAmt.Caption = "吊牌金额";
            this.colHangPriceAmt.FieldName = "HangPriceAmt";
            this.colHangPriceAmt.Name = "colHangPriceAmt";
            this.colHangPriceAmt.OptionsColumn.ReadOnly = true;
            this.colHangPriceAmt.Summary.AddRange(new GridSummaryItem[] {
            new GridColumnSummaryItem(SummaryItemType.Sum)});
            this.colHangPriceAmt.Visible = true;
            this.colHangPriceAmt.VisibleIndex = 8;
            // 
            // colHangPriceOfGoods
            // 
            this.colHangPriceOfGoods.Caption = "吊牌价";
            this.colHangPriceOfGoods.FieldName = "HangPriceOfGoods";
            this.colHangPriceOfGoods.Name = "colHangPriceOfGoods";
            this.colHangPriceOfGoods.OptionsColumn.ReadOnly = true;
            this.colHangPriceOfGoods.Visible = true;
            this.colHangPriceOfGoods.VisibleIndex = 7;
            // 
            // rbtnLocation
            // 
            this.rbtnLocation.AutoHeight = false;
            this.rbtnLocation.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Ellipsis, "", -1, true, false, false, ImageLocation.MiddleCenter, null, new KeyShortcut(Keys.None), serializableAppearanceObject5, "", null, null, false)});
            this.rbtnLocation.Name = "rbtnLocation";
            // 
            // remarkEdit1
            // 
            this.remarkEdit1.BillType = GARTEDOR.BaseUI.CommonRemark.BillType.PYPK;
            this.remarkEdit1.DataBindings.Add(new Binding("Remark", this.MasterSource, "Remark", true));
            this.remarkEdit1.Location = new Point(118, 68);
            this.remarkEdit1.Name = "remarkEdit1";
            this.remarkEdit1.ReadOnly = true;
            this.remarkEdit1.Remark = "";
            this.remarkEdit1.Size = new Size(763, 80);
            this.remarkEdit1.TabIndex = 5;
            // 
            // labelEx16
            // 
            this.labelEx16.Location = new Point(31, 13);
            this.labelEx16.Name = "labelEx16";
            this.labelEx16.Size = new Size(83, 24);
            this.labelEx16.TabIndex = 0;
            this.labelEx16.Text = "盘点单号：";
            this.labelEx16.TextAlign = ContentAlignment.MiddleRight;
            // 
            // labelEx5
            // 
            this.labelEx5.Location = new Point(243, 13);
            this.labelEx5.Name = "labelEx5";
            this.labelEx5.Size = new Size(83, 24);
            this.labelEx5.TabIndex = 2;
            this.labelEx5.Text = "数量：";
            this.labelEx5.TextAlign = ContentAlignment.MiddleRight;
            // 
            // textEditEx4
            // 
            this.textEditEx4.DataBindings.Add(new Binding("Text", this.MasterSource, "BillNoOfCh", true));
            this.textEditEx4.Location = new Point(118, 14);
            this.textEditEx4.Name = "textEditEx4";
            this.textEditEx4.Properties.Appearance.BackColor = SystemColors.ButtonFace;
            this.textEditEx4.Properties.Appearance.ForeColor = SystemColors.ControlText;
            this.textEditEx4.Properties.Appearance.Options.UseBackColor = true;
            this.textEditEx4.Properties.Appearance.Options.UseForeColor = true;
            this.textEditEx4.Properties.ReadOnly = true;
            this.textEditEx4.ReadOnly = true;
            this.textEditEx4.Size = new Size(117, 21);
            this.textEditEx4.TabIndex = 0;
            // 
            // textEditEx2
            // 
            this.textEditEx2.DataBindings.Add(new Binding("Text", this.MasterSource, "Qty", true));
            this.textEditEx2.IsIntFormat = true;
            this.textEditEx2.Location = new Point(327, 14);
            this.textEditEx2.Name = "textEditEx2";
            this.textEditEx2.Properties.Appearance.BackColor = SystemColors.ButtonFace;
            this.textEditEx2.Properties.Appearance.ForeColor = SystemColors.ControlText;
            this.textEditEx2.Properties.Appearance.Options.UseBackColor = true;
            this.textEditEx2.Properties.Appearance.Options.UseForeColor = true;
            this.textEditEx2.Properties.ReadOnly = true;
            this.textEditEx2.ReadOnly = true;
            this.textEditEx2.Size = new Size(117, 21);
            this.textEditEx2.TabIndex = 1;
            // 
            // txtWarehouseNo
            // 
            this.txtWarehouseNo.DataBindings.Add(new Binding("Text", this.MasterSource, "WarehouseNoOfWarehouse", true));
            this.txtWarehouseNo.Location = new Point(118, 37);
            this.txtWarehouseNo.Name = "txtWarehouseNo";
            this.txtWarehouseNo.Properties.Appearance.BackColor = SystemColors.ButtonFace;
            this.txtWarehouseNo.Properties.Appearance.ForeColor = SystemColors.ControlText;
            this.txtWarehouseNo.Properties.Appearance.Options.UseBackColor = true;
            this.txtWarehouseNo.Properties.Appearance.Options.UseForeColor = true;
            this.txtWarehouseNo.Properties.ReadOnly = true;
            this.txtWarehouseNo.ReadOnly = true;
            this.txtWarehouseNo.Size = new Size(117, 21);
            this.txtWarehouseNo.TabIndex = 3;
            // 
            // PYPKViewForm
            // 
            this.AutoScaleDimensions = new SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(924, 609);
            this.Name = "PYPKViewForm";
            this.Text = "盘盈盘亏单";
            ((System.ComponentModel.ISupportInitialize)(this.pnlHeader)).EndInit();
            this.pnlHeader.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlBody)).EndInit();
            this.pnlBody.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.MasterSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DetailSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlFooter)).EndInit();
            this.pnlFooter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lblTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.beEmpName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.beWareHouseName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditEx1.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditEx1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEx6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbtnGoodsNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnStock)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbtnLocation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEx4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEx2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWarehouseNo.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        public PYPKViewForm()
        {
            InitializeComponent();
            // Subscribed after InitializeComponent because btnStock is created there.
            btnStock.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(btnStock_ButtonClick);
        }


        /// <summary>
        /// 显示菜单使用的构造函数, 构造时需传入参数定义对象
        /// </summary>
        /// <param name="formParam"></param>
        public PYPKViewForm(object formParam)
            : this()
        {
            // The as-cast yields null rather than throwing for any other argument type.
            this.formParam = formParam as FormParam;
        }

        void btnStock_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Current is the focused detail row. It is null for an empty list, and then nothing
            // opens.
            StoIoDetail d = DetailSource.Current as StoIoDetail;
            if (d != null)
            {
                StockQueryForm.Show(this, d.GoodsId, d.Color, d.SizeValue, d.Property1, d.Property2, d.Property3);
            }
        }

        private void Init(bool editAble, StoIo obj)
        {
            // If no VO is found for this id and version, the method returns and the form keeps
            // whatever it was bound to.
            StoIoVO stoIoVO = StoIoUtil.GetVOByBillIdForIn(obj.BillId, obj.Version);
            if (stoIoVO == null) return;
            Init(editAble, stoIoVO);

        }

        private void Init(bool editAble, StoIoVO vo)
        {
            // Replaces the designer caption with the bill's IO type name and copies it to the
            // title label.
            this.Text = vo.StoIo.IoTypeNameOfIoType;
            lblTitle.Text = this.Text;
            this.vo = vo;
            // Binding comes before the state change so the state setup works on the loaded bill.
            BindUI();
            if (editAble)
            {
                SetEditState();
                // Cleared after SetEditState so the freshly loaded master and details start
                // unmodified.
                this.vo.StoIo.IsModified = false;
                this.vo.DetailList.IsModified = false;
            }
            else
            {
                SetViewState();
            }
            // Set in both branches, so the stock lookup button is shown in edit and view states
            // alike.
            btnStock.Buttons[0].Visible = true;
            // These five columns stay non-editable whichever state was applied.
            ControlUtil.SetColumnEditable(false, colColor, colSizeValue, colPrice, colAmount, colGoodsNameOfGoods);
        }

        private void View(StoIo obj)
        {
            Init(false, obj);
        }

        /// <summary>
        /// 导出定制的XLS
        /// </summary>
        [MethodProperty(MethodName = "导出XLS", Image = "Export", ParentItemName = "常用", Sequence = 997)]
        protected virtual void Export()
        {
            DevExpress.XtraGrid.GridControl grid = this.gridControl1;
            DevExpress.XtraGrid.Views.Grid.GridView view = grid.DefaultView as DevExpress.XtraGrid.Views.Grid.GridView;

            // GroupCount < 1 means no grouping. A null view, meaning the default view is not a
            // GridView, also takes the else branch.
            if (view != null && view.GroupCount < 1)//没有分组
            {
                ExportToExcelUtil.ExportToExcelOleDB(this.Text, view);
            }
            else
            {
                ControlUtil.ExportGrid(this.Text, grid, ControlUtil.ExportDocumentType.Xls);
            }
        }

        /// <summary>
        /// 导出定制的CSV
        /// </summary>
        [MethodProperty(MethodName = "导出CSV", Image = "Export", ParentItemName = "常用", Sequence = 998)]
        protected virtual void ExportCSV()
        {
            DevExpress.XtraGrid.GridControl grid = this.gridControl1;

            // CSV always goes through ExportGrid, grouped or not.
            ControlUtil.ExportGrid(this.Text, grid, ControlUtil.ExportDocumentType.CSV);
        }


        private void BindUI()
        {
            // Master first, then detail, both taken from the same VO.
            MasterSource.DataSource = vo.StoIo;
            DetailSource.DataSource = vo.DetailList;

        }

        protected override void SetViewState()
        {
            base.SetViewState();
            // Re-applied after the base call so the button is visible whatever the base state set.
            btnStock.Buttons[0].Visible = true;
        }

        /// <summary>
        /// 成本单价及相关金额的相关显示与隐藏
        /// </summary>
        [ViewInfo(MethodName = "成本单价及相关金额", ViewType = ViewTypes.OpenOrHide)]
        internal void HiddenCostPrice()
        {
            // Only price and amount are passed; the hang-price columns are not treated as
            // sensitive.
            List<GridColumn> sensitiveColumn = new List<GridColumn>();
            sensitiveColumn.Add(colPrice);
            sensitiveColumn.Add(colAmount);
            SetSensitiveColumn(sensitiveColumn);
        }
    }
}
