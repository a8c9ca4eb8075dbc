/*
 * Provides a pop-up editor for one customer together with its contact list and delivery addresses.
 * The customer and both lists live in the vo field, and BindUI binds them to MasterSource,
 * DetailSource and bsAddress. The Add, Modify and View loaders fill vo. Save validates vo and
 * sends it to the server as an insert or an update, chosen by formParam.Action. Grid row
 * validation stamps ids on new contact and address rows. Each picker button writes both an id and
 * a display name into the customer.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using GARTEDOR.BaseUI;
using GARTEDOR.CommonData;
using GARTEDOR.MOD;
using GARTEDOR.RPC;
using GARTEDOR.RPC.PROXY;
using GARTEDOR.SelectData;
using GARTEDOR.UtilityControls;
using GARTEDOR.UtilityTools;

namespace GARTEDOR.BaseDocumentUI
{
	/// <summary>
	/// 客户资料 模块
	/// </summary>
	[ModuleInfo(ModuleName = "基础资料.编辑客户资料", IsShowInMenu = false, IsPop = true, Sequence = 8, IsHR = true)]
	public class CustomerEditForm : BillBaseForm
	{
		private TextEditEx txtCustomerNo;
		private LabelEx labelEx1;
		private TextEditEx txtCustomerName;
		private TextEditEx textEditEx3;
		private TextEditEx textEditEx4;
		private LabelEx labelEx3;
		private LabelEx labelEx4;
		private TextEditEx textEditEx5;
		private TextEditEx textEditEx6;
		private LabelEx labelEx5;
		private LabelEx labelEx6;
		private TextEditEx textEditEx7;
		private TextEditEx textEditEx8;
		private LabelEx labelEx7;
		private LabelEx labelEx8;
		private TextEditEx textEditEx9;
		private TextEditEx textEditEx10;
		private LabelEx labelEx9;
		private LabelEx labelEx10;
		private LabelEx labelEx11;
		private TextEditEx textEditEx11;
		private TextEditEx textEditEx12;
		private LabelEx labelEx12;
		private LabelEx labelEx13;
		private GridControl grdLinkman;
		private GridView grdView;
		private GridColumn colSexText;
		private GridColumn colFax;
		private GridColumn colEmail;
		private GridColumn colMobile;
		private GridColumn colLinkmanName;
		private GridColumn colTel;
		private GridColumn colAddress;
		private GridColumn colPostCode;
		private RepositoryItemComboBox cmbSexCol;
		private MemoEditEx txtRemark;
		private GridColumn colDelete;
		private RepositoryItemButtonEdit btnDelete;
		private GridColumn colPosition;
		private LabelEx labelEx2;
		private DevExpress.XtraEditors.GroupControl groupControl1;
		private LabelEx labelEx14;
		private TextEditEx textEditEx16;
		private TextEditEx textEditEx1;
		private LabelEx labelEx20;
		private LabelEx labelEx19;
		private LabelEx labelEx18;
		private LabelEx labelEx17;
		private TextEditEx textEditEx18;
		private TextEditEx textEditEx17;
		private LabelEx labelEx22;
		private LabelEx labelEx21;
		private GridColumn colAppellation;
		private LabelEx labelEx16;
		private ButtonEditEx beEmpName;
		private ButtonEditEx beWareHouseName;
		private TextEditEx textEditEx13;
		private LabelEx labelEx23;
		private LabelEx labelEx24;
		private TextEditEx textEditEx14;
		private LabelEx labelEx25;
		/// <summary>
		/// Despite the name, this editor is bound to CustomerTypeNameOfT, and its button opens the
		/// customer type picker.
		/// </summary>
		private ButtonEditEx txtCustomerId;
		private CheckEditEx ceIsStop;
		/// <summary>
		/// The editor stores 1 when checked and 0 when cleared into IsDiscountOfWholesale, rather
		/// than a bool.
		/// </summary>
		private CheckEditEx checkEditEx1;
		private DevExpress.XtraEditors.GroupControl groupControl3;
		/// <summary>
		/// Capped at 1 by the editor. ValidateInput enforces the 0 to 1 range again on the bound
		/// value.
		/// </summary>
		private SpinEditEx spinDiscountOfWholeSale;
		private LabelEx labelEx26;
		private LabelEx labelEx15;
		private XtraTabControl xtraTabControl1;
		private XtraTabPage xtraTabPage1;
		private XtraTabPage xtraTabPage2;
		private BindingSource bsAddress;
		private GridControl grdAddress;
		private GridView gridViewAddress;
		private GridColumn colAddrName;
		private GridColumn colModifiedBy;
		private GridColumn colModifiedTime;
		private RepositoryItemComboBox repositoryItemComboBox1;
		private RepositoryItemButtonEdit repositoryItemButtonEdit1;
		private GridStyleController gridStyleController1;
		private GridColumn colAddrDesc;
		private TextEditEx textEditEx2;
		private LabelEx labelEx27;
		private LabelEx labelEx28;
		private LabelEx labelEx30;
		private TextEditEx textEditEx15;
		private TextEditEx textEditEx19;

		/// <summary>
		/// Null until a loader runs. QueryFormClosing treats null as nothing to check, and
		/// RefreshView replaces the whole object.
		/// </summary>
		private CustomerVO vo;
		/// <summary>
		/// Set only by the constructor that takes it. Save and CustomerEditForm_Load compare its
		/// Action with "Add", "Modify" and "View".
		/// </summary>
		private FormParam formParam;

		private IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Creates the controls and binds each header editor to a Customer property on
		/// MasterSource, the contact grid to DetailSource and the address grid to bsAddress. It
		/// also hooks the validate, button and Load handlers. The BeginInit and SuspendLayout calls
		/// at the start pair with the EndInit and ResumeLayout calls at the end, so the settings
		/// apply as one batch.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CustomerEditForm));
			this.txtCustomerNo = new TextEditEx();
			this.labelEx1 = new LabelEx();
			this.txtCustomerName = new TextEditEx();
			this.textEditEx3 = new TextEditEx();
			this.textEditEx4 = new TextEditEx();
			this.labelEx3 = new LabelEx();
			this.labelEx4 = new LabelEx();
			this.textEditEx5 = new TextEditEx();
			this.textEditEx6 = new TextEditEx();
			this.labelEx5 = new LabelEx();
			this.labelEx6 = new LabelEx();
			this.textEditEx7 = new TextEditEx();
			this.textEditEx8 = new TextEditEx();
			this.labelEx7 = new LabelEx();
			this.labelEx8 = new LabelEx();
			this.textEditEx9 = new TextEditEx();
			this.textEditEx10 = new TextEditEx();
			this.labelEx9 = new LabelEx();
			this.labelEx10 = new LabelEx();
			this.labelEx11 = new LabelEx();
			this.textEditEx11 = new TextEditEx();
			this.textEditEx12 = new TextEditEx();
			this.labelEx12 = new LabelEx();
			this.labelEx13 = new LabelEx();
			this.grdLinkman = new GridControl();
			this.grdView = new GridView();
			this.colSexText = new GridColumn();
			this.cmbSexCol = new RepositoryItemComboBox();
			this.colAppellation = new GridColumn();
			this.colFax = new GridColumn();
			this.colEmail = new GridColumn();
			this.colMobile = new GridColumn();
			this.colLinkmanName = new GridColumn();
			this.colTel = new GridColumn();
			this.colAddress = new GridColumn();
			this.colPostCode = new GridColumn();
			this.colDelete = new GridColumn();
			this.btnDelete = new RepositoryItemButtonEdit();
			this.colPosition = new GridColumn();
			this.txtRemark = new MemoEditEx();
			this.labelEx2 = new LabelEx();
			this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
			this.textEditEx2 = new TextEditEx();
			this.labelEx27 = new LabelEx();
			this.labelEx28 = new LabelEx();
			this.labelEx30 = new LabelEx();
			this.textEditEx15 = new TextEditEx();
			this.textEditEx19 = new TextEditEx();
			this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
			this.labelEx26 = new LabelEx();
			this.spinDiscountOfWholeSale = new SpinEditEx();
			this.labelEx15 = new LabelEx();
			this.checkEditEx1 = new CheckEditEx(this.components);
			this.ceIsStop = new CheckEditEx(this.components);
			this.txtCustomerId = new ButtonEditEx(this.components);
			this.labelEx25 = new LabelEx();
			this.labelEx24 = new LabelEx();
			this.textEditEx14 = new TextEditEx();
			this.beEmpName = new ButtonEditEx(this.components);
			this.beWareHouseName = new ButtonEditEx(this.components);
			this.textEditEx13 = new TextEditEx();
			this.textEditEx18 = new TextEditEx();
			this.textEditEx16 = new TextEditEx();
			this.textEditEx17 = new TextEditEx();
			this.textEditEx1 = new TextEditEx();
			this.labelEx23 = new LabelEx();
			this.labelEx22 = new LabelEx();
			this.labelEx20 = new LabelEx();
			this.labelEx19 = new LabelEx();
			this.labelEx16 = new LabelEx();
			this.labelEx21 = new LabelEx();
			this.labelEx18 = new LabelEx();
			this.labelEx17 = new LabelEx();
			this.labelEx14 = new LabelEx();
			this.xtraTabControl1 = new XtraTabControl();
			this.xtraTabPage1 = new XtraTabPage();
			this.xtraTabPage2 = new XtraTabPage();
			this.grdAddress = new GridControl();
			this.bsAddress = new BindingSource(this.components);
			this.gridViewAddress = new GridView();
			this.colAddrName = new GridColumn();
			this.colModifiedBy = new GridColumn();
			this.colModifiedTime = new GridColumn();
			this.colAddrDesc = new GridColumn();
			this.repositoryItemComboBox1 = new RepositoryItemComboBox();
			this.repositoryItemButtonEdit1 = new RepositoryItemButtonEdit();
			this.gridStyleController1 = new GridStyleController(this.components);
			((ISupportInitialize)(this.pnlHeader)).BeginInit();
			this.pnlHeader.SuspendLayout();
			((ISupportInitialize)(this.pnlBody)).BeginInit();
			this.pnlBody.SuspendLayout();
			((ISupportInitialize)(this.MasterSource)).BeginInit();
			((ISupportInitialize)(this.DetailSource)).BeginInit();
			((ISupportInitialize)(this.pnlFooter)).BeginInit();
			this.pnlFooter.SuspendLayout();
			((ISupportInitialize)(this.lblTitle)).BeginInit();
			((ISupportInitialize)(this.txtCustomerNo.Properties)).BeginInit();
			((ISupportInitialize)(this.txtCustomerName.Properties)).BeginInit();
			((ISupportInitialize)(this.textEditEx3.Properties)).BeginInit();
			((ISupportInitialize)(this.textEditEx4.Properties)).BeginInit();
			((ISupportInitialize)(this.textEditEx5.Properties)).BeginInit();
			((ISupportInitialize)(this.textEditEx6.Properties)).BeginInit();
			((ISupportInitialize)(this.textEditEx7.Properties)).BeginInit();
			((ISupportInitialize)(this.textEditEx8.Properties)).BeginInit();
			((ISupportInitialize)(this.textEditEx9.Properties)).BeginInit();
			((ISupportInitialize)(this.textEditEx10.Properties)).BeginInit();
			((ISupportInitialize)(this.textEditEx11.Properties)).BeginInit();
			((ISupportInitialize)(this.textEditEx12.Properties)).BeginInit();
			((ISupportInitialize)(this.grdLinkman)).BeginInit();
			((ISupportInitialize)(this.grdView)).BeginInit();
			((ISupportInitialize)(this.cmbSexCol)).BeginInit();
			((ISupportInitialize)(this.btnDelete)).BeginInit();
			((ISupportInitialize)(this.txtRemark.Properties)).BeginInit();
			((ISupportInitialize)(this.groupControl1)).BeginInit();
			this.groupControl1.SuspendLayout();
			((ISupportInitialize)(this.textEditEx2.Properties)).BeginInit();
			((ISupportInitialize)(this.textEditEx15.Properties)).BeginInit();
			((ISupportInitialize)(this.textEditEx19.Properties)).BeginInit();
			((ISupportInitialize)(this.groupControl3)).BeginInit();
			this.groupControl3.SuspendLayout();
			((ISupportInitialize)(this.spinDiscountOfWholeSale.Properties)).BeginInit();
			((ISupportInitialize)(this.checkEditEx1.Properties)).BeginInit();
			((ISupportInitialize)(this.ceIsStop.Properties)).BeginInit();
			((ISupportInitialize)(this.txtCustomerId.Properties)).BeginInit();
			((ISupportInitialize)(this.textEditEx14.Properties)).BeginInit();
			((ISupportInitialize)(this.beEmpName.Properties)).BeginInit();
			((ISupportInitialize)(this.beWareHouseName.Properties)).BeginInit();
			((ISupportInitialize)(this.textEditEx13.Properties)).BeginInit();
			((ISupportInitialize)(this.textEditEx18.Properties)).BeginInit();
			((ISupportInitialize)(this.textEditEx16.Properties)).BeginInit();
			((ISupportInitialize)(this.textEditEx17.Properties)).BeginInit();
			((ISupportInitialize)(this.textEditEx1.Properties)).BeginInit();
			((ISupportInitialize)(this.xtraTabControl1)).BeginInit();
			this.xtraTabControl1.SuspendLayout();
			this.xtraTabPage1.SuspendLayout();
			this.xtraTabPage2.SuspendLayout();
			((ISupportInitialize)(this.grdAddress)).BeginInit();
			((ISupportInitialize)(this.bsAddress)).BeginInit();
			((ISupportInitialize)(this.gridViewAddress)).BeginInit();
			((ISupportInitialize)(this.repositoryItemComboBox1)).BeginInit();
			((ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
			this.SuspendLayout();
			// 
			// pnlHeader
			// 
			this.pnlHeader.Controls.Add(this.groupControl1);
			this.pnlHeader.Location = new Point(0, 78);
			this.pnlHeader.Size = new Size(808, 355);
			// 
			// pnlBody
			// 
			this.pnlBody.Controls.Add(this.xtraTabControl1);
			this.pnlBody.Location = new Point(0, 433);
			this.pnlBody.Size = new Size(808, 188);
			// 
			// GridStyleController
			// 
			this.GridStyleController.Grid = this.grdLinkman;
			this.GridStyleController.IsAutoAddNew = true;
			this.GridStyleController.IsShowFooter = false;
			// 
			// MasterSource
			// 
			this.MasterSource.DataSource = typeof(Customer);
			// 
			// DetailSource
			// 
			this.DetailSource.DataSource = typeof(CustomerContact);
			// 
			// pnlFooter
			// 
			this.pnlFooter.Controls.Add(this.textEditEx12);
			this.pnlFooter.Controls.Add(this.textEditEx9);
			this.pnlFooter.Controls.Add(this.textEditEx11);
			this.pnlFooter.Controls.Add(this.textEditEx10);
			this.pnlFooter.Controls.Add(this.labelEx9);
			this.pnlFooter.Controls.Add(this.labelEx12);
			this.pnlFooter.Controls.Add(this.labelEx13);
			this.pnlFooter.Controls.Add(this.labelEx10);
			this.pnlFooter.Location = new Point(0, 621);
			this.pnlFooter.Size = new Size(808, 37);
			this.pnlFooter.TabIndex = 1;
			// 
			// lblTitle
			// 
			this.lblTitle.Caption = "客户资料";
			this.lblTitle.Location = new Point(0, 34);
			this.lblTitle.Size = new Size(808, 44);
			this.lblTitle.TabIndex = 0;
			// 
			// tabIndexCtl1
			// 
			this.tabIndexCtl1.Panel0 = this.groupControl1;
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
			// txtCustomerNo
			// 
			this.txtCustomerNo.DataBindings.Add(new Binding("EditValue", this.MasterSource, "CustomerNo", true));
			this.txtCustomerNo.EnterMoveNextControl = true;
			this.txtCustomerNo.Location = new Point(107, 24);
			this.txtCustomerNo.Name = "txtCustomerNo";
			this.txtCustomerNo.Properties.Appearance.BackColor = Color.White;
			this.txtCustomerNo.Properties.Appearance.ForeColor = SystemColors.ControlText;
			this.txtCustomerNo.Properties.Appearance.Options.UseBackColor = true;
			this.txtCustomerNo.Properties.Appearance.Options.UseForeColor = true;
			this.txtCustomerNo.Properties.NullText = "<系统自动编码>";
			this.txtCustomerNo.ReadOnly = false;
			this.txtCustomerNo.Size = new Size(126, 21);
			this.txtCustomerNo.TabIndex = 0;
			this.txtCustomerNo.ToolTip = "可手工录入，也可以由系统自动编码";
			// 
			// labelEx1
			// 
			this.labelEx1.Location = new Point(25, 24);
			this.labelEx1.Name = "labelEx1";
			this.labelEx1.Size = new Size(81, 21);
			this.labelEx1.TabIndex = 0;
			this.labelEx1.Text = "客户编号：";
			this.labelEx1.TextAlign = ContentAlignment.MiddleRight;
			// 
			// txtCustomerName
			// 
			this.txtCustomerName.DataBindings.Add(new Binding("Text", this.MasterSource, "CustomerName", true));
			this.txtCustomerName.EnterMoveNextControl = true;
			this.txtCustomerName.Location = new Point(337, 24);
			this.txtCustomerName.Name = "txtCustomerName";
			this.txtCustomerName.Properties.Appearance.BackColor = Color.White;
			this.txtCustomerName.Properties.Appearance.Options.UseBackColor = true;
			this.txtCustomerName.ReadOnly = false;
			this.txtCustomerName.Size = new Size(126, 21);
			this.txtCustomerName.TabIndex = 1;
			// 
			// textEditEx3
			// 
			this.textEditEx3.DataBindings.Add(new Binding("Text", this.MasterSource, "CustomerDesc", true));
			this.textEditEx3.EnterMoveNextControl = true;
			this.textEditEx3.Location = new Point(107, 51);
			this.textEditEx3.Name = "textEditEx3";
			this.textEditEx3.Properties.Appearance.BackColor = Color.White;
			this.textEditEx3.Properties.Appearance.Options.UseBackColor = true;
			this.textEditEx3.ReadOnly = false;
			this.textEditEx3.Size = new Size(356, 21);
			this.textEditEx3.TabIndex = 3;
			// 
			// textEditEx4
			// 
			this.textEditEx4.DataBindings.Add(new Binding("Text", this.MasterSource, "Address", true));
			this.textEditEx4.EnterMoveNextControl = true;
			this.textEditEx4.Location = new Point(107, 135);
			this.textEditEx4.Name = "textEditEx4";
			this.textEditEx4.Properties.Appearance.BackColor = Color.White;
			this.textEditEx4.Properties.Appearance.Options.UseBackColor = true;
			this.textEditEx4.ReadOnly = false;
			this.textEditEx4.Size = new Size(356, 21);
			this.textEditEx4.TabIndex = 11;
			// 
			// labelEx3
			// 
			this.labelEx3.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.labelEx3.Location = new Point(25, 51);
			this.labelEx3.Name = "labelEx3";
			this.labelEx3.Size = new Size(81, 21);
			this.labelEx3.TabIndex = 4;
			this.labelEx3.Text = "客户全称：";
			this.labelEx3.TextAlign = ContentAlignment.MiddleRight;
			// 
			// labelEx4
			// 
			this.labelEx4.Location = new Point(25, 135);
			this.labelEx4.Name = "labelEx4";
			this.labelEx4.Size = new Size(81, 21);
			this.labelEx4.TabIndex = 6;
			this.labelEx4.Text = "详细地址：";
			this.labelEx4.TextAlign = ContentAlignment.MiddleRight;
			// 
			// textEditEx5
			// 
			this.textEditEx5.DataBindings.Add(new Binding("Text", this.MasterSource, "Website", true));
			this.textEditEx5.EditValue = "http://";
			this.textEditEx5.EnterMoveNextControl = true;
			this.textEditEx5.Location = new Point(107, 216);
			this.textEditEx5.Name = "textEditEx5";
			this.textEditEx5.Properties.Appearance.BackColor = Color.White;
			this.textEditEx5.Properties.Appearance.Options.UseBackColor = true;
			this.textEditEx5.ReadOnly = false;
			this.textEditEx5.Size = new Size(356, 21);
			this.textEditEx5.TabIndex = 19;
			// 
			// textEditEx6
			// 
			this.textEditEx6.DataBindings.Add(new Binding("Text", this.MasterSource, "Licence", true));
			this.textEditEx6.EnterMoveNextControl = true;
			this.textEditEx6.Location = new Point(581, 162);
			this.textEditEx6.Name = "textEditEx6";
			this.textEditEx6.Properties.Appearance.BackColor = Color.White;
			this.textEditEx6.Properties.Appearance.Options.UseBackColor = true;
			this.textEditEx6.ReadOnly = false;
			this.textEditEx6.Size = new Size(126, 21);
			this.textEditEx6.TabIndex = 15;
			// 
			// labelEx5
			// 
			this.labelEx5.Location = new Point(25, 216);
			this.labelEx5.Name = "labelEx5";
			this.labelEx5.Size = new Size(81, 21);
			this.labelEx5.TabIndex = 21;
			this.labelEx5.Text = "网站：";
			this.labelEx5.TextAlign = ContentAlignment.MiddleRight;
			// 
			// labelEx6
			// 
			this.labelEx6.Location = new Point(480, 162);
			this.labelEx6.Name = "labelEx6";
			this.labelEx6.Size = new Size(100, 21);
			this.labelEx6.TabIndex = 15;
			this.labelEx6.Text = "执照号：";
			this.labelEx6.TextAlign = ContentAlignment.MiddleRight;
			// 
			// textEditEx7
			// 
			this.textEditEx7.DataBindings.Add(new Binding("Text", this.MasterSource, "ArtificialPerson", true));
			this.textEditEx7.EnterMoveNextControl = true;
			this.textEditEx7.Location = new Point(107, 162);
			this.textEditEx7.Name = "textEditEx7";
			this.textEditEx7.Properties.Appearance.BackColor = Color.White;
			this.textEditEx7.Properties.Appearance.Options.UseBackColor = true;
			this.textEditEx7.ReadOnly = false;
			this.textEditEx7.Size = new Size(126, 21);
			this.textEditEx7.TabIndex = 13;
			// 
			// textEditEx8
			// 
			this.textEditEx8.DataBindings.Add(new Binding("Text", this.MasterSource, "RegisteredCapital", true));
			this.textEditEx8.EnterMoveNextControl = true;
			this.textEditEx8.Location = new Point(337, 162);
			this.textEditEx8.Name = "textEditEx8";
			this.textEditEx8.Properties.Appearance.BackColor = Color.White;
			this.textEditEx8.Properties.Appearance.Options.UseBackColor = true;
			this.textEditEx8.ReadOnly = false;
			this.textEditEx8.Size = new Size(126, 21);
			this.textEditEx8.TabIndex = 14;
			// 
			// labelEx7
			// 
			this.labelEx7.Location = new Point(25, 162);
			this.labelEx7.Name = "labelEx7";
			this.labelEx7.Size = new Size(81, 21);
			this.labelEx7.TabIndex = 10;
			this.labelEx7.Text = "法人代表：";
			this.labelEx7.TextAlign = ContentAlignment.MiddleRight;
			// 
			// labelEx8
			// 
			this.labelEx8.Location = new Point(255, 162);
			this.labelEx8.Name = "labelEx8";
			this.labelEx8.Size = new Size(81, 21);
			this.labelEx8.TabIndex = 12;
			this.labelEx8.Text = "注册资金：";
			this.labelEx8.TextAlign = ContentAlignment.MiddleRight;
			// 
			// textEditEx9
			// 
			this.textEditEx9.DataBindings.Add(new Binding("Text", this.MasterSource, "CreatedBy", true));
			this.textEditEx9.Location = new Point(80, 7);
			this.textEditEx9.Name = "textEditEx9";
			this.textEditEx9.Properties.Appearance.BackColor = SystemColors.ButtonFace;
			this.textEditEx9.Properties.Appearance.ForeColor = SystemColors.ControlText;
			this.textEditEx9.Properties.Appearance.Options.UseBackColor = true;
			this.textEditEx9.Properties.Appearance.Options.UseForeColor = true;
			this.textEditEx9.Properties.ReadOnly = true;
			this.textEditEx9.ReadOnly = true;
			this.textEditEx9.Size = new Size(116, 21);
			this.textEditEx9.TabIndex = 1;
			// 
			// textEditEx10
			// 
			this.textEditEx10.DataBindings.Add(new Binding("Text", this.MasterSource, "CreatedTime", true));
			this.textEditEx10.Location = new Point(275, 7);
			this.textEditEx10.Name = "textEditEx10";
			this.textEditEx10.Properties.Appearance.BackColor = SystemColors.ButtonFace;
			this.textEditEx10.Properties.Appearance.ForeColor = SystemColors.ControlText;
			this.textEditEx10.Properties.Appearance.Options.UseBackColor = true;
			this.textEditEx10.Properties.Appearance.Options.UseForeColor = true;
			this.textEditEx10.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
			this.textEditEx10.Properties.DisplayFormat.FormatType = FormatType.DateTime;
			this.textEditEx10.Properties.EditFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
			this.textEditEx10.Properties.EditFormat.FormatType = FormatType.DateTime;
			this.textEditEx10.Properties.ReadOnly = true;
			this.textEditEx10.ReadOnly = true;
			this.textEditEx10.Size = new Size(116, 21);
			this.textEditEx10.TabIndex = 3;
			// 
			// labelEx9
			// 
			this.labelEx9.Location = new Point(9, 7);
			this.labelEx9.Name = "labelEx9";
			this.labelEx9.Size = new Size(69, 21);
			this.labelEx9.TabIndex = 0;
			this.labelEx9.Text = "建单人：";
			this.labelEx9.TextAlign = ContentAlignment.MiddleRight;
			// 
			// labelEx10
			// 
			this.labelEx10.Location = new Point(179, 6);
			this.labelEx10.Name = "labelEx10";
			this.labelEx10.Size = new Size(94, 21);
			this.labelEx10.TabIndex = 2;
			this.labelEx10.Text = "建单日期：";
			this.labelEx10.TextAlign = ContentAlignment.MiddleRight;
			// 
			// labelEx11
			// 
			this.labelEx11.Location = new Point(25, 244);
			this.labelEx11.Name = "labelEx11";
			this.labelEx11.Size = new Size(81, 21);
			this.labelEx11.TabIndex = 37;
			this.labelEx11.Text = "备注：";
			this.labelEx11.TextAlign = ContentAlignment.MiddleRight;
			// 
			// textEditEx11
			// 
			this.textEditEx11.DataBindings.Add(new Binding("Text", this.MasterSource, "UpdatedBy", true));
			this.textEditEx11.Location = new Point(470, 7);
			this.textEditEx11.Name = "textEditEx11";
			this.textEditEx11.Properties.Appearance.BackColor = SystemColors.ButtonFace;
			this.textEditEx11.Properties.Appearance.ForeColor = SystemColors.ControlText;
			this.textEditEx11.Properties.Appearance.Options.UseBackColor = true;
			this.textEditEx11.Properties.Appearance.Options.UseForeColor = true;
			this.textEditEx11.Properties.ReadOnly = true;
			this.textEditEx11.ReadOnly = true;
			this.textEditEx11.Size = new Size(116, 21);
			this.textEditEx11.TabIndex = 5;
			// 
			// textEditEx12
			// 
			this.textEditEx12.DataBindings.Add(new Binding("Text", this.MasterSource, "UpdatedTime", true));
			this.textEditEx12.Location = new Point(665, 7);
			this.textEditEx12.Name = "textEditEx12";
			this.textEditEx12.Properties.Appearance.BackColor = SystemColors.ButtonFace;
			this.textEditEx12.Properties.Appearance.ForeColor = SystemColors.ControlText;
			this.textEditEx12.Properties.Appearance.Options.UseBackColor = true;
			this.textEditEx12.Properties.Appearance.Options.UseForeColor = true;
			this.textEditEx12.Properties.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
			this.textEditEx12.Properties.DisplayFormat.FormatType = FormatType.DateTime;
			this.textEditEx12.Properties.EditFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
			this.textEditEx12.Properties.EditFormat.FormatType = FormatType.DateTime;
			this.textEditEx12.Properties.ReadOnly = true;
			this.textEditEx12.ReadOnly = true;
			this.textEditEx12.Size = new Size(116, 21);
			this.textEditEx12.TabIndex = 7;
			// 
			// labelEx12
			// 
			this.labelEx12.Location = new Point(408, 6);
			this.labelEx12.Name = "labelEx12";
			this.labelEx12.Size = new Size(60, 21);
			this.labelEx12.TabIndex = 4;
			this.labelEx12.Text = "修改人：";
			this.labelEx12.TextAlign = ContentAlignment.MiddleRight;
			// 
			// labelEx13
			// 
			this.labelEx13.Location = new Point(566, 6);
			this.labelEx13.Name = "labelEx13";
			this.labelEx13.Size = new Size(98, 21);
			this.labelEx13.TabIndex = 6;
			this.labelEx13.Text = "修改日期：";
			this.labelEx13.TextAlign = ContentAlignment.MiddleRight;
			// 
			// grdLinkman
			// 
			this.grdLinkman.DataSource = this.DetailSource;
			this.grdLinkman.Dock = DockStyle.Fill;
			this.grdLinkman.EmbeddedNavigator.Name = "";
			this.grdLinkman.EmbeddedNavigator.TextStringFormat = "第{0}行，共{1}行";
			this.grdLinkman.Location = new Point(0, 0);
			this.grdLinkman.MainView = this.grdView;
			this.grdLinkman.Name = "grdLinkman";
			this.grdLinkman.RepositoryItems.AddRange(new RepositoryItem[] {
				this.cmbSexCol,
				this.btnDelete});
			this.grdLinkman.Size = new Size(799, 156);
			this.grdLinkman.TabIndex = 0;
			this.grdLinkman.ViewCollection.AddRange(new BaseView[] {
				this.grdView});
			// 
			// grdView
			// 
			this.grdView.Appearance.ColumnFilterButton.BackColor = Color.FromArgb(236, 232, 201);
			this.grdView.Appearance.ColumnFilterButton.BorderColor = Color.FromArgb(236, 232, 201);
			this.grdView.Appearance.ColumnFilterButton.ForeColor = Color.Black;
			this.grdView.Appearance.ColumnFilterButton.Options.UseBackColor = true;
			this.grdView.Appearance.ColumnFilterButton.Options.UseBorderColor = true;
			this.grdView.Appearance.ColumnFilterButton.Options.UseForeColor = true;
			this.grdView.Appearance.ColumnFilterButtonActive.BackColor = Color.FromArgb(221, 231, 234);
			this.grdView.Appearance.ColumnFilterButtonActive.BorderColor = Color.FromArgb(221, 231, 234);
			this.grdView.Appearance.ColumnFilterButtonActive.ForeColor = Color.Black;
			this.grdView.Appearance.ColumnFilterButtonActive.Options.UseBackColor = true;
			this.grdView.Appearance.ColumnFilterButtonActive.Options.UseBorderColor = true;
			this.grdView.Appearance.ColumnFilterButtonActive.Options.UseForeColor = true;
			this.grdView.Appearance.Empty.BackColor = Color.FromArgb(236, 232, 201);
			this.grdView.Appearance.Empty.BackColor2 = Color.White;
			this.grdView.Appearance.Empty.Options.UseBackColor = true;
			this.grdView.Appearance.EvenRow.BackColor = Color.FromArgb(221, 231, 234);
			this.grdView.Appearance.EvenRow.BorderColor = Color.FromArgb(221, 231, 234);
			this.grdView.Appearance.EvenRow.ForeColor = Color.Black;
			this.grdView.Appearance.EvenRow.Options.UseBackColor = true;
			this.grdView.Appearance.EvenRow.Options.UseBorderColor = true;
			this.grdView.Appearance.EvenRow.Options.UseForeColor = true;
			this.grdView.Appearance.FilterCloseButton.BackColor = Color.FromArgb(216, 209, 179);
			this.grdView.Appearance.FilterCloseButton.BorderColor = Color.FromArgb(216, 209, 179);
			this.grdView.Appearance.FilterCloseButton.ForeColor = Color.Black;
			this.grdView.Appearance.FilterCloseButton.Options.UseBackColor = true;
			this.grdView.Appearance.FilterCloseButton.Options.UseBorderColor = true;
			this.grdView.Appearance.FilterCloseButton.Options.UseForeColor = true;
			this.grdView.Appearance.FilterPanel.BackColor = Color.FromArgb(236, 232, 201);
			this.grdView.Appearance.FilterPanel.BackColor2 = Color.White;
			this.grdView.Appearance.FilterPanel.ForeColor = Color.Black;
			this.grdView.Appearance.FilterPanel.Options.UseBackColor = true;
			this.grdView.Appearance.FilterPanel.Options.UseForeColor = true;
			this.grdView.Appearance.FixedLine.BackColor = Color.FromArgb(122, 114, 113);
			this.grdView.Appearance.FixedLine.Options.UseBackColor = true;
			this.grdView.Appearance.FocusedCell.BackColor = Color.White;
			this.grdView.Appearance.FocusedCell.ForeColor = Color.Black;
			this.grdView.Appearance.FocusedCell.Options.UseBackColor = true;
			this.grdView.Appearance.FocusedCell.Options.UseForeColor = true;
			this.grdView.Appearance.FocusedRow.BackColor = Color.FromArgb(200, 192, 157);
			this.grdView.Appearance.FocusedRow.BorderColor = Color.FromArgb(226, 219, 188);
			this.grdView.Appearance.FocusedRow.ForeColor = Color.Black;
			this.grdView.Appearance.FocusedRow.Options.UseBackColor = true;
			this.grdView.Appearance.FocusedRow.Options.UseBorderColor = true;
			this.grdView.Appearance.FocusedRow.Options.UseForeColor = true;
			this.grdView.Appearance.FooterPanel.BackColor = Color.FromArgb(216, 209, 170);
			this.grdView.Appearance.FooterPanel.BorderColor = Color.FromArgb(216, 209, 170);
			this.grdView.Appearance.FooterPanel.ForeColor = Color.Black;
			this.grdView.Appearance.FooterPanel.Options.UseBackColor = true;
			this.grdView.Appearance.FooterPanel.Options.UseBorderColor = true;
			this.grdView.Appearance.FooterPanel.Options.UseForeColor = true;
			this.grdView.Appearance.GroupButton.BackColor = Color.FromArgb(216, 209, 179);
			this.grdView.Appearance.GroupButton.BorderColor = Color.FromArgb(216, 209, 179);
			this.grdView.Appearance.GroupButton.Options.UseBackColor = true;
			this.grdView.Appearance.GroupButton.Options.UseBorderColor = true;
			this.grdView.Appearance.GroupFooter.BackColor = Color.FromArgb(236, 232, 201);
			this.grdView.Appearance.GroupFooter.BorderColor = Color.FromArgb(236, 232, 201);
			this.grdView.Appearance.GroupFooter.ForeColor = Color.Black;
			this.grdView.Appearance.GroupFooter.Options.UseBackColor = true;
			this.grdView.Appearance.GroupFooter.Options.UseBorderColor = true;
			this.grdView.Appearance.GroupFooter.Options.UseForeColor = true;
			this.grdView.Appearance.GroupPanel.BackColor = Color.FromArgb(246, 242, 213);
			this.grdView.Appearance.GroupPanel.BackColor2 = Color.White;
			this.grdView.Appearance.GroupPanel.ForeColor = Color.Black;
			this.grdView.Appearance.GroupPanel.Options.UseBackColor = true;
			this.grdView.Appearance.GroupPanel.Options.UseForeColor = true;
			this.grdView.Appearance.GroupRow.BackColor = Color.FromArgb(236, 232, 201);
			this.grdView.Appearance.GroupRow.BorderColor = Color.FromArgb(236, 232, 201);
			this.grdView.Appearance.GroupRow.ForeColor = Color.Black;
			this.grdView.Appearance.GroupRow.Options.UseBackColor = true;
			this.grdView.Appearance.GroupRow.Options.UseBorderColor = true;
			this.grdView.Appearance.GroupRow.Options.UseForeColor = true;
			this.grdView.Appearance.HeaderPanel.BackColor = Color.FromArgb(216, 209, 170);
			this.grdView.Appearance.HeaderPanel.BorderColor = Color.FromArgb(216, 209, 170);
			this.grdView.Appearance.HeaderPanel.ForeColor = Color.Black;
			this.grdView.Appearance.HeaderPanel.Options.UseBackColor = true;
			this.grdView.Appearance.HeaderPanel.Options.UseBorderColor = true;
			this.grdView.Appearance.HeaderPanel.Options.UseForeColor = true;
			this.grdView.Appearance.HideSelectionRow.BackColor = Color.FromArgb(237, 230, 203);
			this.grdView.Appearance.HideSelectionRow.BorderColor = Color.FromArgb(237, 230, 203);
			this.grdView.Appearance.HideSelectionRow.ForeColor = Color.Black;
			this.grdView.Appearance.HideSelectionRow.Options.UseBackColor = true;
			this.grdView.Appearance.HideSelectionRow.Options.UseBorderColor = true;
			this.grdView.Appearance.HideSelectionRow.Options.UseForeColor = true;
			this.grdView.Appearance.HorzLine.BackColor = Color.FromArgb(216, 209, 170);
			this.grdView.Appearance.HorzLine.Options.UseBackColor = true;
			this.grdView.Appearance.OddRow.BackColor = Color.FromArgb(242, 244, 236);
			this.grdView.Appearance.OddRow.BorderColor = Color.FromArgb(242, 244, 236);
			this.grdView.Appearance.OddRow.ForeColor = Color.Black;
			this.grdView.Appearance.OddRow.Options.UseBackColor = true;
			this.grdView.Appearance.OddRow.Options.UseBorderColor = true;
			this.grdView.Appearance.OddRow.Options.UseForeColor = true;
			this.grdView.Appearance.Preview.BackColor = Color.FromArgb(251, 252, 247);
			this.grdView.Appearance.Preview.Font = new Font("Tahoma", 7.5F);
			this.grdView.Appearance.Preview.ForeColor = Color.FromArgb(148, 148, 148);
			this.grdView.Appearance.Preview.Options.UseBackColor = true;
			this.grdView.Appearance.Preview.Options.UseFont = true;
			this.grdView.Appearance.Preview.Options.UseForeColor = true;
			this.grdView.Appearance.Row.BackColor = Color.FromArgb(242, 244, 236);
			this.grdView.Appearance.Row.ForeColor = Color.Black;
			this.grdView.Appearance.Row.Options.UseBackColor = true;
			this.grdView.Appearance.Row.Options.UseForeColor = true;
			this.grdView.Appearance.RowSeparator.BackColor = Color.FromArgb(236, 232, 201);
			this.grdView.Appearance.RowSeparator.BackColor2 = Color.White;
			this.grdView.Appearance.RowSeparator.Options.UseBackColor = true;
			this.grdView.Appearance.SelectedRow.BackColor = Color.FromArgb(221, 215, 188);
			this.grdView.Appearance.SelectedRow.BorderColor = Color.FromArgb(237, 230, 203);
			this.grdView.Appearance.SelectedRow.ForeColor = Color.Black;
			this.grdView.Appearance.SelectedRow.Options.UseBackColor = true;
			this.grdView.Appearance.SelectedRow.Options.UseBorderColor = true;
			this.grdView.Appearance.SelectedRow.Options.UseForeColor = true;
			this.grdView.Appearance.TopNewRow.BackColor = Color.White;
			this.grdView.Appearance.TopNewRow.Options.UseBackColor = true;
			this.grdView.Appearance.VertLine.BackColor = Color.FromArgb(216, 209, 170);
			this.grdView.Appearance.VertLine.Options.UseBackColor = true;
			this.grdView.Columns.AddRange(new GridColumn[] {
				this.colSexText,
				this.colAppellation,
				this.colFax,
				this.colEmail,
				this.colMobile,
				this.colLinkmanName,
				this.colTel,
				this.colAddress,
				this.colPostCode,
				this.colDelete,
				this.colPosition});
			this.grdView.GridControl = this.grdLinkman;
			this.grdView.IndicatorWidth = 42;
			this.grdView.Name = "grdView";
			this.grdView.NewItemRowText = "在这里增加新行，【向下键】确认录入内容";
			this.grdView.OptionsNavigation.AutoFocusNewRow = true;
			this.grdView.OptionsNavigation.EnterMoveNextColumn = true;
			this.grdView.OptionsView.ColumnAutoWidth = false;
			this.grdView.OptionsView.EnableAppearanceEvenRow = true;
			this.grdView.OptionsView.EnableAppearanceOddRow = true;
			this.grdView.OptionsView.NewItemRowPosition = NewItemRowPosition.Top;
			this.grdView.OptionsView.ShowGroupPanel = false;
			this.grdView.SortInfo.AddRange(new GridColumnSortInfo[] {
				new GridColumnSortInfo(this.colLinkmanName, ColumnSortOrder.Ascending)});
			this.grdView.ValidateRow += new ValidateRowEventHandler(this.gridView1_ValidateRow);
			// 
			// colSexText
			// 
			this.colSexText.Caption = "性别";
			this.colSexText.ColumnEdit = this.cmbSexCol;
			this.colSexText.FieldName = "SexText";
			this.colSexText.Name = "colSexText";
			this.colSexText.SummaryItem.DisplayFormat = "合计";
			this.colSexText.SummaryItem.FieldName = "Sex";
			this.colSexText.SummaryItem.SummaryType = SummaryItemType.Custom;
			this.colSexText.Visible = true;
			this.colSexText.VisibleIndex = 4;
			this.colSexText.Width = 65;
			// 
			// cmbSexCol
			// 
			this.cmbSexCol.AutoHeight = false;
			this.cmbSexCol.Buttons.AddRange(new EditorButton[] {
				new EditorButton(ButtonPredefines.Combo)});
			this.cmbSexCol.Items.AddRange(new object[] {
				"",
				"男",
				"女"});
			this.cmbSexCol.Name = "cmbSexCol";
			this.cmbSexCol.TextEditStyle = TextEditStyles.DisableTextEditor;
			// 
			// colAppellation
			// 
			this.colAppellation.Caption = "称呼";
			this.colAppellation.FieldName = "Appellation";
			this.colAppellation.Name = "colAppellation";
			this.colAppellation.Visible = true;
			this.colAppellation.VisibleIndex = 6;
			this.colAppellation.Width = 88;
			// 
			// colFax
			// 
			this.colFax.Caption = "传真";
			this.colFax.FieldName = "Fax";
			this.colFax.Name = "colFax";
			this.colFax.Visible = true;
			this.colFax.VisibleIndex = 7;
			this.colFax.Width = 104;
			// 
			// colEmail
			// 
			this.colEmail.Caption = "Email";
			this.colEmail.FieldName = "Email";
			this.colEmail.Name = "colEmail";
			this.colEmail.Visible = true;
			this.colEmail.VisibleIndex = 8;
			this.colEmail.Width = 100;
			// 
			// colMobile
			// 
			this.colMobile.Caption = "手机";
			this.colMobile.FieldName = "Mobile";
			this.colMobile.Name = "colMobile";
			this.colMobile.Visible = true;
			this.colMobile.VisibleIndex = 2;
			this.colMobile.Width = 109;
			// 
			// colLinkmanName
			// 
			this.colLinkmanName.Caption = "姓名";
			this.colLinkmanName.FieldName = "ContactName";
			this.colLinkmanName.Name = "colLinkmanName";
			this.colLinkmanName.Visible = true;
			this.colLinkmanName.VisibleIndex = 1;
			this.colLinkmanName.Width = 77;
			// 
			// colTel
			// 
			this.colTel.Caption = "电话";
			this.colTel.FieldName = "Tel";
			this.colTel.Name = "colTel";
			this.colTel.Visible = true;
			this.colTel.VisibleIndex = 3;
			this.colTel.Width = 110;
			// 
			// colAddress
			// 
			this.colAddress.Caption = "通讯地址";
			this.colAddress.FieldName = "Address";
			this.colAddress.Name = "colAddress";
			this.colAddress.Visible = true;
			this.colAddress.VisibleIndex = 10;
			this.colAddress.Width = 109;
			// 
			// colPostCode
			// 
			this.colPostCode.Caption = "邮编";
			this.colPostCode.FieldName = "PostCode";
			this.colPostCode.Name = "colPostCode";
			this.colPostCode.Visible = true;
			this.colPostCode.VisibleIndex = 9;
			this.colPostCode.Width = 96;
			// 
			// colDelete
			// 
			this.colDelete.Caption = "删除";
			this.colDelete.ColumnEdit = this.btnDelete;
			this.colDelete.Name = "colDelete";
			this.colDelete.OptionsFilter.AllowFilter = false;
			this.colDelete.Visible = true;
			this.colDelete.VisibleIndex = 0;
			this.colDelete.Width = 36;
			// 
			// btnDelete
			// 
			this.btnDelete.AutoHeight = false;
			this.btnDelete.Buttons.AddRange(new EditorButton[] {
				new EditorButton(ButtonPredefines.Delete)});
			this.btnDelete.Name = "btnDelete";
			this.btnDelete.TextEditStyle = TextEditStyles.HideTextEditor;
			this.btnDelete.ButtonClick += new ButtonPressedEventHandler(this.btnDelete_ButtonClick);
			// 
			// colPosition
			// 
			this.colPosition.Caption = "职务";
			this.colPosition.FieldName = "Position";
			this.colPosition.Name = "colPosition";
			this.colPosition.Visible = true;
			this.colPosition.VisibleIndex = 5;
			// 
			// txtRemark
			// 
			this.txtRemark.DataBindings.Add(new Binding("Text", this.MasterSource, "Remark", true));
			this.txtRemark.EnterMoveNextControl = true;
			this.txtRemark.Location = new Point(107, 243);
			this.txtRemark.Name = "txtRemark";
			this.txtRemark.Properties.Appearance.BackColor = Color.White;
			this.txtRemark.Properties.Appearance.Options.UseBackColor = true;
			this.txtRemark.ReadOnly = false;
			this.txtRemark.Size = new Size(600, 38);
			this.txtRemark.TabIndex = 21;
			// 
			// labelEx2
			// 
			this.labelEx2.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.labelEx2.Location = new Point(255, 24);
			this.labelEx2.Name = "labelEx2";
			this.labelEx2.Size = new Size(81, 21);
			this.labelEx2.TabIndex = 2;
			this.labelEx2.Text = "客户简称：";
			this.labelEx2.TextAlign = ContentAlignment.MiddleRight;
			// 
			// groupControl1
			// 
			this.groupControl1.Controls.Add(this.textEditEx2);
			this.groupControl1.Controls.Add(this.labelEx27);
			this.groupControl1.Controls.Add(this.labelEx28);
			this.groupControl1.Controls.Add(this.labelEx30);
			this.groupControl1.Controls.Add(this.textEditEx15);
			this.groupControl1.Controls.Add(this.textEditEx19);
			this.groupControl1.Controls.Add(this.groupControl3);
			this.groupControl1.Controls.Add(this.ceIsStop);
			this.groupControl1.Controls.Add(this.txtCustomerId);
			this.groupControl1.Controls.Add(this.labelEx25);
			this.groupControl1.Controls.Add(this.labelEx24);
			this.groupControl1.Controls.Add(this.textEditEx14);
			this.groupControl1.Controls.Add(this.beEmpName);
			this.groupControl1.Controls.Add(this.beWareHouseName);
			this.groupControl1.Controls.Add(this.txtRemark);
			this.groupControl1.Controls.Add(this.textEditEx3);
			this.groupControl1.Controls.Add(this.textEditEx5);
			this.groupControl1.Controls.Add(this.labelEx2);
			this.groupControl1.Controls.Add(this.textEditEx13);
			this.groupControl1.Controls.Add(this.textEditEx18);
			this.groupControl1.Controls.Add(this.textEditEx16);
			this.groupControl1.Controls.Add(this.textEditEx17);
			this.groupControl1.Controls.Add(this.textEditEx1);
			this.groupControl1.Controls.Add(this.labelEx23);
			this.groupControl1.Controls.Add(this.textEditEx7);
			this.groupControl1.Controls.Add(this.labelEx22);
			this.groupControl1.Controls.Add(this.labelEx4);
			this.groupControl1.Controls.Add(this.labelEx20);
			this.groupControl1.Controls.Add(this.labelEx5);
			this.groupControl1.Controls.Add(this.labelEx19);
			this.groupControl1.Controls.Add(this.labelEx16);
			this.groupControl1.Controls.Add(this.labelEx21);
			this.groupControl1.Controls.Add(this.txtCustomerName);
			this.groupControl1.Controls.Add(this.labelEx18);
			this.groupControl1.Controls.Add(this.labelEx3);
			this.groupControl1.Controls.Add(this.labelEx17);
			this.groupControl1.Controls.Add(this.textEditEx4);
			this.groupControl1.Controls.Add(this.labelEx7);
			this.groupControl1.Controls.Add(this.labelEx6);
			this.groupControl1.Controls.Add(this.labelEx1);
			this.groupControl1.Controls.Add(this.labelEx14);
			this.groupControl1.Controls.Add(this.labelEx8);
			this.groupControl1.Controls.Add(this.labelEx11);
			this.groupControl1.Controls.Add(this.textEditEx6);
			this.groupControl1.Controls.Add(this.txtCustomerNo);
			this.groupControl1.Controls.Add(this.textEditEx8);
			this.groupControl1.Dock = DockStyle.Fill;
			this.groupControl1.Location = new Point(0, 0);
			this.groupControl1.Name = "groupControl1";
			this.groupControl1.Size = new Size(808, 355);
			this.groupControl1.TabIndex = 0;
			this.groupControl1.Text = "客户资料";
			// 
			// textEditEx2
			// 
			this.textEditEx2.DataBindings.Add(new Binding("Text", this.MasterSource, "Contact", true));
			this.textEditEx2.EnterMoveNextControl = true;
			this.textEditEx2.Location = new Point(107, 79);
			this.textEditEx2.Name = "textEditEx2";
			this.textEditEx2.Properties.Appearance.BackColor = Color.White;
			this.textEditEx2.Properties.Appearance.Options.UseBackColor = true;
			this.textEditEx2.ReadOnly = false;
			this.textEditEx2.Size = new Size(126, 21);
			this.textEditEx2.TabIndex = 5;
			// 
			// labelEx27
			// 
			this.labelEx27.Location = new Point(25, 79);
			this.labelEx27.Name = "labelEx27";
			this.labelEx27.Size = new Size(81, 21);
			this.labelEx27.TabIndex = 39;
			this.labelEx27.Text = "联系人：";
			this.labelEx27.TextAlign = ContentAlignment.MiddleRight;
			// 
			// labelEx28
			// 
			this.labelEx28.Location = new Point(480, 79);
			this.labelEx28.Name = "labelEx28";
			this.labelEx28.Size = new Size(100, 21);
			this.labelEx28.TabIndex = 45;
			this.labelEx28.Text = "手机：";
			this.labelEx28.TextAlign = ContentAlignment.MiddleRight;
			// 
			// labelEx30
			// 
			this.labelEx30.Location = new Point(255, 79);
			this.labelEx30.Name = "labelEx30";
			this.labelEx30.Size = new Size(81, 21);
			this.labelEx30.TabIndex = 43;
			this.labelEx30.Text = "联系电话：";
			this.labelEx30.TextAlign = ContentAlignment.MiddleRight;
			// 
			// textEditEx15
			// 
			this.textEditEx15.DataBindings.Add(new Binding("Text", this.MasterSource, "Mobile", true));
			this.textEditEx15.EnterMoveNextControl = true;
			this.textEditEx15.Location = new Point(581, 79);
			this.textEditEx15.Name = "textEditEx15";
			this.textEditEx15.Properties.Appearance.BackColor = Color.White;
			this.textEditEx15.Properties.Appearance.Options.UseBackColor = true;
			this.textEditEx15.ReadOnly = false;
			this.textEditEx15.Size = new Size(126, 21);
			this.textEditEx15.TabIndex = 7;
			// 
			// textEditEx19
			// 
			this.textEditEx19.DataBindings.Add(new Binding("Text", this.MasterSource, "Tel", true));
			this.textEditEx19.EnterMoveNextControl = true;
			this.textEditEx19.Location = new Point(337, 79);
			this.textEditEx19.Name = "textEditEx19";
			this.textEditEx19.Properties.Appearance.BackColor = Color.White;
			this.textEditEx19.Properties.Appearance.Options.UseBackColor = true;
			this.textEditEx19.ReadOnly = false;
			this.textEditEx19.Size = new Size(126, 21);
			this.textEditEx19.TabIndex = 6;
			// 
			// groupControl3
			// 
			this.groupControl3.Controls.Add(this.labelEx26);
			this.groupControl3.Controls.Add(this.spinDiscountOfWholeSale);
			this.groupControl3.Controls.Add(this.labelEx15);
			this.groupControl3.Controls.Add(this.checkEditEx1);
			this.groupControl3.Dock = DockStyle.Bottom;
			this.groupControl3.Location = new Point(2, 296);
			this.groupControl3.Name = "groupControl3";
			this.groupControl3.Size = new Size(804, 57);
			this.groupControl3.TabIndex = 22;
			this.groupControl3.Text = "启用客户批发价折扣";
			// 
			// labelEx26
			// 
			this.labelEx26.Location = new Point(379, 27);
			this.labelEx26.Name = "labelEx26";
			this.labelEx26.Size = new Size(368, 21);
			this.labelEx26.TabIndex = 42;
			this.labelEx26.Text = "批发价=吊牌价×(1－折扣)，优先级低于批发特价表和价格体系";
			this.labelEx26.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// spinDiscountOfWholeSale
			// 
			this.spinDiscountOfWholeSale.DataBindings.Add(new Binding("EditValue", this.MasterSource, "DiscountOfWholesale", true));
			this.spinDiscountOfWholeSale.EditValue = new decimal(new int[] {
				0,
				0,
				0,
				0});
			this.spinDiscountOfWholeSale.EnterMoveNextControl = true;
			this.spinDiscountOfWholeSale.Location = new Point(273, 27);
			this.spinDiscountOfWholeSale.Name = "spinDiscountOfWholeSale";
			this.spinDiscountOfWholeSale.Properties.Appearance.BackColor = Color.White;
			this.spinDiscountOfWholeSale.Properties.Appearance.Options.UseBackColor = true;
			this.spinDiscountOfWholeSale.Properties.Buttons.AddRange(new EditorButton[] {
				new EditorButton()});
			this.spinDiscountOfWholeSale.Properties.MaxValue = new decimal(new int[] {
				1,
				0,
				0,
				0});
			this.spinDiscountOfWholeSale.ReadOnly = false;
			this.spinDiscountOfWholeSale.Size = new Size(100, 21);
			this.spinDiscountOfWholeSale.TabIndex = 40;
			// 
			// labelEx15
			// 
			this.labelEx15.Location = new Point(194, 27);
			this.labelEx15.Name = "labelEx15";
			this.labelEx15.Size = new Size(81, 21);
			this.labelEx15.TabIndex = 41;
			this.labelEx15.Text = "折扣：";
			this.labelEx15.TextAlign = ContentAlignment.MiddleRight;
			// 
			// checkEditEx1
			// 
			this.checkEditEx1.DataBindings.Add(new Binding("Checked", this.MasterSource, "IsDiscountOfWholesale", true));
			this.checkEditEx1.Location = new Point(103, 28);
			this.checkEditEx1.Name = "checkEditEx1";
			this.checkEditEx1.Properties.Appearance.BackColor = Color.Transparent;
			this.checkEditEx1.Properties.Appearance.Options.UseBackColor = true;
			this.checkEditEx1.Properties.Caption = "启用折扣";
			this.checkEditEx1.Properties.ValueChecked = 1;
			this.checkEditEx1.Properties.ValueUnchecked = 0;
			this.checkEditEx1.ReadOnly = false;
			this.checkEditEx1.Size = new Size(79, 19);
			this.checkEditEx1.TabIndex = 39;
			// 
			// ceIsStop
			// 
			this.ceIsStop.DataBindings.Add(new Binding("Checked", this.MasterSource, "IsStop", true));
			this.ceIsStop.Location = new Point(579, 107);
			this.ceIsStop.Name = "ceIsStop";
			this.ceIsStop.Properties.Appearance.BackColor = Color.Transparent;
			this.ceIsStop.Properties.Appearance.Options.UseBackColor = true;
			this.ceIsStop.Properties.Caption = "暂停往来";
			this.ceIsStop.Properties.ValueChecked = 1;
			this.ceIsStop.Properties.ValueUnchecked = 0;
			this.ceIsStop.ReadOnly = false;
			this.ceIsStop.Size = new Size(75, 19);
			this.ceIsStop.TabIndex = 10;
			// 
			// txtCustomerId
			// 
			this.txtCustomerId.AlwaysShowButton = false;
			this.txtCustomerId.DataBindings.Add(new Binding("EditValue", this.MasterSource, "CustomerTypeNameOfT", true));
			this.txtCustomerId.EnterMoveNextControl = true;
			this.txtCustomerId.Location = new Point(581, 24);
			this.txtCustomerId.Name = "txtCustomerId";
			this.txtCustomerId.Properties.Appearance.BackColor = Color.White;
			this.txtCustomerId.Properties.Appearance.Options.UseBackColor = true;
			this.txtCustomerId.Properties.Buttons.AddRange(new EditorButton[] {
				new EditorButton()});
			this.txtCustomerId.ReadOnly = false;
			this.txtCustomerId.Size = new Size(126, 21);
			this.txtCustomerId.TabIndex = 2;
			this.txtCustomerId.ButtonClick += new ButtonPressedEventHandler(this.txtCustomerId_ButtonClick);
			// 
			// labelEx25
			// 
			this.labelEx25.Location = new Point(713, 216);
			this.labelEx25.Name = "labelEx25";
			this.labelEx25.Size = new Size(24, 21);
			this.labelEx25.TabIndex = 38;
			this.labelEx25.Text = "天";
			this.labelEx25.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// labelEx24
			// 
			this.labelEx24.Location = new Point(495, 216);
			this.labelEx24.Name = "labelEx24";
			this.labelEx24.Size = new Size(85, 21);
			this.labelEx24.TabIndex = 35;
			this.labelEx24.Text = "账期：";
			this.labelEx24.TextAlign = ContentAlignment.MiddleRight;
			// 
			// textEditEx14
			// 
			this.textEditEx14.DataBindings.Add(new Binding("Text", this.MasterSource, "MoneyPeriod", true));
			this.textEditEx14.EnterMoveNextControl = true;
			this.textEditEx14.Location = new Point(581, 216);
			this.textEditEx14.Name = "textEditEx14";
			this.textEditEx14.Properties.Appearance.BackColor = Color.White;
			this.textEditEx14.Properties.Appearance.Options.UseBackColor = true;
			this.textEditEx14.ReadOnly = false;
			this.textEditEx14.Size = new Size(126, 21);
			this.textEditEx14.TabIndex = 20;
			// 
			// beEmpName
			// 
			this.beEmpName.AlwaysShowButton = false;
			this.beEmpName.DataBindings.Add(new Binding("EditValue", this.MasterSource, "EmpNameOfE", true));
			this.beEmpName.EnterMoveNextControl = true;
			this.beEmpName.Location = new Point(107, 108);
			this.beEmpName.Name = "beEmpName";
			this.beEmpName.Properties.Appearance.BackColor = Color.White;
			this.beEmpName.Properties.Appearance.Options.UseBackColor = true;
			this.beEmpName.Properties.Buttons.AddRange(new EditorButton[] {
				new EditorButton()});
			this.beEmpName.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
			this.beEmpName.ReadOnly = false;
			this.beEmpName.Size = new Size(126, 21);
			this.beEmpName.TabIndex = 8;
			this.beEmpName.ButtonClick += new ButtonPressedEventHandler(this.beEmpName_ButtonClick);
			// 
			// beWareHouseName
			// 
			this.beWareHouseName.AlwaysShowButton = false;
			this.beWareHouseName.DataBindings.Add(new Binding("EditValue", this.MasterSource, "WarehouseNameOfW", true));
			this.beWareHouseName.EnterMoveNextControl = true;
			this.beWareHouseName.Location = new Point(581, 51);
			this.beWareHouseName.Name = "beWareHouseName";
			this.beWareHouseName.Properties.Appearance.BackColor = Color.White;
			this.beWareHouseName.Properties.Appearance.Options.UseBackColor = true;
			this.beWareHouseName.Properties.Buttons.AddRange(new EditorButton[] {
				new EditorButton()});
			this.beWareHouseName.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
			this.beWareHouseName.ReadOnly = false;
			this.beWareHouseName.Size = new Size(126, 21);
			this.beWareHouseName.TabIndex = 4;
			this.beWareHouseName.ButtonClick += new ButtonPressedEventHandler(this.beWareHouseName_ButtonClick);
			// 
			// textEditEx13
			// 
			this.textEditEx13.DataBindings.Add(new Binding("EditValue", this.MasterSource, "Credit", true));
			this.textEditEx13.EnterMoveNextControl = true;
			this.textEditEx13.Location = new Point(581, 189);
			this.textEditEx13.Name = "textEditEx13";
			this.textEditEx13.Properties.Appearance.BackColor = Color.White;
			this.textEditEx13.Properties.Appearance.Options.UseBackColor = true;
			this.textEditEx13.ReadOnly = false;
			this.textEditEx13.Size = new Size(126, 21);
			this.textEditEx13.TabIndex = 18;
			// 
			// textEditEx18
			// 
			this.textEditEx18.DataBindings.Add(new Binding("EditValue", this.MasterSource, "AccoId", true));
			this.textEditEx18.EnterMoveNextControl = true;
			this.textEditEx18.Location = new Point(337, 189);
			this.textEditEx18.Name = "textEditEx18";
			this.textEditEx18.Properties.Appearance.BackColor = Color.White;
			this.textEditEx18.Properties.Appearance.Options.UseBackColor = true;
			this.textEditEx18.ReadOnly = false;
			this.textEditEx18.Size = new Size(126, 21);
			this.textEditEx18.TabIndex = 17;
			// 
			// textEditEx16
			// 
			this.textEditEx16.DataBindings.Add(new Binding("EditValue", this.MasterSource, "Zip", true));
			this.textEditEx16.EnterMoveNextControl = true;
			this.textEditEx16.Location = new Point(581, 135);
			this.textEditEx16.Name = "textEditEx16";
			this.textEditEx16.Properties.Appearance.BackColor = Color.White;
			this.textEditEx16.Properties.Appearance.Options.UseBackColor = true;
			this.textEditEx16.ReadOnly = false;
			this.textEditEx16.Size = new Size(126, 21);
			this.textEditEx16.TabIndex = 12;
			// 
			// textEditEx17
			// 
			this.textEditEx17.DataBindings.Add(new Binding("EditValue", this.MasterSource, "BankName", true));
			this.textEditEx17.EnterMoveNextControl = true;
			this.textEditEx17.Location = new Point(107, 189);
			this.textEditEx17.Name = "textEditEx17";
			this.textEditEx17.Properties.Appearance.BackColor = Color.White;
			this.textEditEx17.Properties.Appearance.Options.UseBackColor = true;
			this.textEditEx17.ReadOnly = false;
			this.textEditEx17.Size = new Size(126, 21);
			this.textEditEx17.TabIndex = 16;
			// 
			// textEditEx1
			// 
			this.textEditEx1.DataBindings.Add(new Binding("EditValue", this.MasterSource, "AreaId", true));
			this.textEditEx1.EnterMoveNextControl = true;
			this.textEditEx1.Location = new Point(337, 108);
			this.textEditEx1.Name = "textEditEx1";
			this.textEditEx1.Properties.Appearance.BackColor = Color.White;
			this.textEditEx1.Properties.Appearance.Options.UseBackColor = true;
			this.textEditEx1.ReadOnly = false;
			this.textEditEx1.Size = new Size(126, 21);
			this.textEditEx1.TabIndex = 9;
			// 
			// labelEx23
			// 
			this.labelEx23.Location = new Point(499, 189);
			this.labelEx23.Name = "labelEx23";
			this.labelEx23.Size = new Size(81, 21);
			this.labelEx23.TabIndex = 33;
			this.labelEx23.Text = "信用额度：";
			this.labelEx23.TextAlign = ContentAlignment.MiddleRight;
			// 
			// labelEx22
			// 
			this.labelEx22.Location = new Point(251, 189);
			this.labelEx22.Name = "labelEx22";
			this.labelEx22.Size = new Size(85, 21);
			this.labelEx22.TabIndex = 27;
			this.labelEx22.Text = "银行帐号：";
			this.labelEx22.TextAlign = ContentAlignment.MiddleRight;
			// 
			// labelEx20
			// 
			this.labelEx20.Location = new Point(480, 135);
			this.labelEx20.Name = "labelEx20";
			this.labelEx20.Size = new Size(100, 21);
			this.labelEx20.TabIndex = 8;
			this.labelEx20.Text = "邮编：";
			this.labelEx20.TextAlign = ContentAlignment.MiddleRight;
			// 
			// labelEx19
			// 
			this.labelEx19.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
			this.labelEx19.Location = new Point(480, 51);
			this.labelEx19.Name = "labelEx19";
			this.labelEx19.Size = new Size(100, 21);
			this.labelEx19.TabIndex = 23;
			this.labelEx19.Text = "默认出货仓库：";
			this.labelEx19.TextAlign = ContentAlignment.MiddleRight;
			// 
			// labelEx16
			// 
			this.labelEx16.Font = new Font("Tahoma", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.labelEx16.Location = new Point(480, 24);
			this.labelEx16.Name = "labelEx16";
			this.labelEx16.Size = new Size(100, 21);
			this.labelEx16.TabIndex = 31;
			this.labelEx16.Text = "客户类别：";
			this.labelEx16.TextAlign = ContentAlignment.MiddleRight;
			// 
			// labelEx21
			// 
			this.labelEx21.Location = new Point(25, 189);
			this.labelEx21.Name = "labelEx21";
			this.labelEx21.Size = new Size(81, 21);
			this.labelEx21.TabIndex = 25;
			this.labelEx21.Text = "开户银行：";
			this.labelEx21.TextAlign = ContentAlignment.MiddleRight;
			// 
			// labelEx18
			// 
			this.labelEx18.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
			this.labelEx18.Location = new Point(24, 108);
			this.labelEx18.Name = "labelEx18";
			this.labelEx18.Size = new Size(81, 21);
			this.labelEx18.TabIndex = 19;
			this.labelEx18.Text = "业务员：";
			this.labelEx18.TextAlign = ContentAlignment.MiddleRight;
			// 
			// labelEx17
			// 
			this.labelEx17.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.labelEx17.Location = new Point(236, 108);
			this.labelEx17.Name = "labelEx17";
			this.labelEx17.Size = new Size(100, 21);
			this.labelEx17.TabIndex = 17;
			this.labelEx17.Text = "所属区域：";
			this.labelEx17.TextAlign = ContentAlignment.MiddleRight;
			// 
			// labelEx14
			// 
			this.labelEx14.Location = new Point(469, 162);
			this.labelEx14.Name = "labelEx14";
			this.labelEx14.Size = new Size(38, 21);
			this.labelEx14.TabIndex = 14;
			this.labelEx14.Text = "万元";
			this.labelEx14.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// xtraTabControl1
			// 
			this.xtraTabControl1.Dock = DockStyle.Fill;
			this.xtraTabControl1.Location = new Point(0, 0);
			this.xtraTabControl1.Name = "xtraTabControl1";
			this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
			this.xtraTabControl1.Size = new Size(808, 188);
			this.xtraTabControl1.TabIndex = 39;
			this.xtraTabControl1.TabPages.AddRange(new XtraTabPage[] {
				this.xtraTabPage2,
				this.xtraTabPage1});
			this.xtraTabControl1.Text = "xtraTabControl1";
			// 
			// xtraTabPage1
			// 
			this.xtraTabPage1.Controls.Add(this.grdLinkman);
			this.xtraTabPage1.Name = "xtraTabPage1";
			this.xtraTabPage1.Size = new Size(799, 156);
			this.xtraTabPage1.Text = "联系人资料";
			// 
			// xtraTabPage2
			// 
			this.xtraTabPage2.Controls.Add(this.grdAddress);
			this.xtraTabPage2.Name = "xtraTabPage2";
			this.xtraTabPage2.Size = new Size(454, 0);
			this.xtraTabPage2.Text = "收货地址";
			// 
			// grdAddress
			// 
			this.grdAddress.DataSource = this.bsAddress;
			this.grdAddress.Dock = DockStyle.Fill;
			this.grdAddress.EmbeddedNavigator.Name = "";
			this.grdAddress.EmbeddedNavigator.TextStringFormat = "第{0}行，共{1}行";
			this.grdAddress.Location = new Point(0, 0);
			this.grdAddress.MainView = this.gridViewAddress;
			this.grdAddress.Name = "grdAddress";
			this.grdAddress.RepositoryItems.AddRange(new RepositoryItem[] {
				this.repositoryItemComboBox1,
				this.repositoryItemButtonEdit1});
			this.grdAddress.Size = new Size(454, 0);
			this.grdAddress.TabIndex = 1;
			this.grdAddress.ViewCollection.AddRange(new BaseView[] {
				this.gridViewAddress});
			// 
			// bsAddress
			// 
			this.bsAddress.DataSource = typeof(CustomerAddressList);
			// 
			// gridViewAddress
			// 
			this.gridViewAddress.Appearance.ColumnFilterButton.BackColor = Color.FromArgb(236, 232, 201);
			this.gridViewAddress.Appearance.ColumnFilterButton.BorderColor = Color.FromArgb(236, 232, 201);
			this.gridViewAddress.Appearance.ColumnFilterButton.ForeColor = Color.Black;
			this.gridViewAddress.Appearance.ColumnFilterButton.Options.UseBackColor = true;
			this.gridViewAddress.Appearance.ColumnFilterButton.Options.UseBorderColor = true;
			this.gridViewAddress.Appearance.ColumnFilterButton.Options.UseForeColor = true;
			this.gridViewAddress.Appearance.ColumnFilterButtonActive.BackColor = Color.FromArgb(221, 231, 234);
			this.gridViewAddress.Appearance.ColumnFilterButtonActive.BorderColor = Color.FromArgb(221, 231, 234);
			this.gridViewAddress.Appearance.ColumnFilterButtonActive.ForeColor = Color.Black;
			this.gridViewAddress.Appearance.ColumnFilterButtonActive.Options.UseBackColor = true;
			this.gridViewAddress.Appearance.ColumnFilterButtonActive.Options.UseBorderColor = true;
			this.gridViewAddress.Appearance.ColumnFilterButtonActive.Options.UseForeColor = true;
			this.gridViewAddress.Appearance.Empty.BackColor = Color.FromArgb(236, 232, 201);
			this.gridViewAddress.Appearance.Empty.BackColor2 = Color.White;
			this.gridViewAddress.Appearance.Empty.Options.UseBackColor = true;
			this.gridViewAddress.Appearance.EvenRow.BackColor = Color.FromArgb(221, 231, 234);
			this.gridViewAddress.Appearance.EvenRow.BorderColor = Color.FromArgb(221, 231, 234);
			this.gridViewAddress.Appearance.EvenRow.ForeColor = Color.Black;
			this.gridViewAddress.Appearance.EvenRow.Options.UseBackColor = true;
			this.gridViewAddress.Appearance.EvenRow.Options.UseBorderColor = true;
			this.gridViewAddress.Appearance.EvenRow.Options.UseForeColor = true;
			this.gridViewAddress.Appearance.FilterCloseButton.BackColor = Color.FromArgb(216, 209, 179);
			this.gridViewAddress.Appearance.FilterCloseButton.BorderColor = Color.FromArgb(216, 209, 179);
			this.gridViewAddress.Appearance.FilterCloseButton.ForeColor = Color.Black;
			this.gridViewAddress.Appearance.FilterCloseButton.Options.UseBackColor = true;
			this.gridViewAddress.Appearance.FilterCloseButton.Options.UseBorderColor = true;
			this.gridViewAddress.Appearance.FilterCloseButton.Options.UseForeColor = true;
			this.gridViewAddress.Appearance.FilterPanel.BackColor = Color.FromArgb(236, 232, 201);
			this.gridViewAddress.Appearance.FilterPanel.BackColor2 = Color.White;
			this.gridViewAddress.Appearance.FilterPanel.ForeColor = Color.Black;
			this.gridViewAddress.Appearance.FilterPanel.Options.UseBackColor = true;
			this.gridViewAddress.Appearance.FilterPanel.Options.UseForeColor = true;
			this.gridViewAddress.Appearance.FixedLine.BackColor = Color.FromArgb(122, 114, 113);
			this.gridViewAddress.Appearance.FixedLine.Options.UseBackColor = true;
			this.gridViewAddress.Appearance.FocusedCell.BackColor = Color.White;
			this.gridViewAddress.Appearance.FocusedCell.ForeColor = Color.Black;
			this.gridViewAddress.Appearance.FocusedCell.Options.UseBackColor = true;
			this.gridViewAddress.Appearance.FocusedCell.Options.UseForeColor = true;
			this.gridViewAddress.Appearance.FocusedRow.BackColor = Color.FromArgb(200, 192, 157);
			this.gridViewAddress.Appearance.FocusedRow.BorderColor = Color.FromArgb(226, 219, 188);
			this.gridViewAddress.Appearance.FocusedRow.ForeColor = Color.Black;
			this.gridViewAddress.Appearance.FocusedRow.Options.UseBackColor = true;
			this.gridViewAddress.Appearance.FocusedRow.Options.UseBorderColor = true;
			this.gridViewAddress.Appearance.FocusedRow.Options.UseForeColor = true;
			this.gridViewAddress.Appearance.FooterPanel.BackColor = Color.FromArgb(216, 209, 170);
			this.gridViewAddress.Appearance.FooterPanel.BorderColor = Color.FromArgb(216, 209, 170);
			this.gridViewAddress.Appearance.FooterPanel.ForeColor = Color.Black;
			this.gridViewAddress.Appearance.FooterPanel.Options.UseBackColor = true;
			this.gridViewAddress.Appearance.FooterPanel.Options.UseBorderColor = true;
			this.gridViewAddress.Appearance.FooterPanel.Options.UseForeColor = true;
			this.gridViewAddress.Appearance.GroupButton.BackColor = Color.FromArgb(216, 209, 179);
			this.gridViewAddress.Appearance.GroupButton.BorderColor = Color.FromArgb(216, 209, 179);
			this.gridViewAddress.Appearance.GroupButton.Options.UseBackColor = true;
			this.gridViewAddress.Appearance.GroupButton.Options.UseBorderColor = true;
			this.gridViewAddress.Appearance.GroupFooter.BackColor = Color.FromArgb(236, 232, 201);
			this.gridViewAddress.Appearance.GroupFooter.BorderColor = Color.FromArgb(236, 232, 201);
			this.gridViewAddress.Appearance.GroupFooter.ForeColor = Color.Black;
			this.gridViewAddress.Appearance.GroupFooter.Options.UseBackColor = true;
			this.gridViewAddress.Appearance.GroupFooter.Options.UseBorderColor = true;
			this.gridViewAddress.Appearance.GroupFooter.Options.UseForeColor = true;
			this.gridViewAddress.Appearance.GroupPanel.BackColor = Color.FromArgb(246, 242, 213);
			this.gridViewAddress.Appearance.GroupPanel.BackColor2 = Color.White;
			this.gridViewAddress.Appearance.GroupPanel.ForeColor = Color.Black;
			this.gridViewAddress.Appearance.GroupPanel.Options.UseBackColor = true;
			this.gridViewAddress.Appearance.GroupPanel.Options.UseForeColor = true;
			this.gridViewAddress.Appearance.GroupRow.BackColor = Color.FromArgb(236, 232, 201);
			this.gridViewAddress.Appearance.GroupRow.BorderColor = Color.FromArgb(236, 232, 201);
			this.gridViewAddress.Appearance.GroupRow.ForeColor = Color.Black;
			this.gridViewAddress.Appearance.GroupRow.Options.UseBackColor = true;
			this.gridViewAddress.Appearance.GroupRow.Options.UseBorderColor = true;
			this.gridViewAddress.Appearance.GroupRow.Options.UseForeColor = true;
			this.gridViewAddress.Appearance.HeaderPanel.BackColor = Color.FromArgb(216, 209, 170);
			this.gridViewAddress.Appearance.HeaderPanel.BorderColor = Color.FromArgb(216, 209, 170);
			this.gridViewAddress.Appearance.HeaderPanel.ForeColor = Color.Black;
			this.gridViewAddress.Appearance.HeaderPanel.Options.UseBackColor = true;
			this.gridViewAddress.Appearance.HeaderPanel.Options.UseBorderColor = true;
			this.gridViewAddress.Appearance.HeaderPanel.Options.UseForeColor = true;
			this.gridViewAddress.Appearance.HideSelectionRow.BackColor = Color.FromArgb(237, 230, 203);
			this.gridViewAddress.Appearance.HideSelectionRow.BorderColor = Color.FromArgb(237, 230, 203);
			this.gridViewAddress.Appearance.HideSelectionRow.ForeColor = Color.Black;
			this.gridViewAddress.Appearance.HideSelectionRow.Options.UseBackColor = true;
			this.gridViewAddress.Appearance.HideSelectionRow.Options.UseBorderColor = true;
			this.gridViewAddress.Appearance.HideSelectionRow.Options.UseForeColor = true;
			this.gridViewAddress.Appearance.HorzLine.BackColor = Color.FromArgb(216, 209, 170);
			this.gridViewAddress.Appearance.HorzLine.Options.UseBackColor = true;
			this.gridViewAddress.Appearance.OddRow.BackColor = Color.FromArgb(242, 244, 236);
			this.gridViewAddress.Appearance.OddRow.BorderColor = Color.FromArgb(242, 244, 236);
			this.gridViewAddress.Appearance.OddRow.ForeColor = Color.Black;
			this.gridViewAddress.Appearance.OddRow.Options.UseBackColor = true;
			this.gridViewAddress.Appearance.OddRow.Options.UseBorderColor = true;
			this.gridViewAddress.Appearance.OddRow.Options.UseForeColor = true;
			this.gridViewAddress.Appearance.Preview.BackColor = Color.FromArgb(251, 252, 247);
			this.gridViewAddress.Appearance.Preview.Font = new Font("Tahoma", 7.5F);
			this.gridViewAddress.Appearance.Preview.ForeColor = Color.FromArgb(148, 148, 148);
			this.gridViewAddress.Appearance.Preview.Options.UseBackColor = true;
			this.gridViewAddress.Appearance.Preview.Options.UseFont = true;
			this.gridViewAddress.Appearance.Preview.Options.UseForeColor = true;
			this.gridViewAddress.Appearance.Row.BackColor = Color.FromArgb(242, 244, 236);
			this.gridViewAddress.Appearance.Row.ForeColor = Color.Black;
			this.gridViewAddress.Appearance.Row.Options.UseBackColor = true;
			this.gridViewAddress.Appearance.Row.Options.UseForeColor = true;
			this.gridViewAddress.Appearance.RowSeparator.BackColor = Color.FromArgb(236, 232, 201);
			this.gridViewAddress.Appearance.RowSeparator.BackColor2 = Color.White;
			this.gridViewAddress.Appearance.RowSeparator.Options.UseBackColor = true;
			this.gridViewAddress.Appearance.SelectedRow.BackColor = Color.FromArgb(221, 215, 188);
			this.gridViewAddress.Appearance.SelectedRow.BorderColor = Color.FromArgb(237, 230, 203);
			this.gridViewAddress.Appearance.SelectedRow.ForeColor = Color.Black;
			this.gridViewAddress.Appearance.SelectedRow.Options.UseBackColor = true;
			this.gridViewAddress.Appearance.SelectedRow.Options.UseBorderColor = true;
			this.gridViewAddress.Appearance.SelectedRow.Options.UseForeColor = true;
			this.gridViewAddress.Appearance.TopNewRow.BackColor = Color.White;
			this.gridViewAddress.Appearance.TopNewRow.Options.UseBackColor = true;
			this.gridViewAddress.Appearance.VertLine.BackColor = Color.FromArgb(216, 209, 170);
			this.gridViewAddress.Appearance.VertLine.Options.UseBackColor = true;
			this.gridViewAddress.Columns.AddRange(new GridColumn[] {
				this.colAddrName,
				this.colModifiedBy,
				this.colModifiedTime,
				this.colAddrDesc});
			this.gridViewAddress.GridControl = this.grdAddress;
			this.gridViewAddress.IndicatorWidth = 42;
			this.gridViewAddress.Name = "gridViewAddress";
			this.gridViewAddress.NewItemRowText = "在这里增加新行，【向下键】确认录入内容";
			this.gridViewAddress.OptionsNavigation.AutoFocusNewRow = true;
			this.gridViewAddress.OptionsNavigation.EnterMoveNextColumn = true;
			this.gridViewAddress.OptionsView.ColumnAutoWidth = false;
			this.gridViewAddress.OptionsView.EnableAppearanceEvenRow = true;
			this.gridViewAddress.OptionsView.EnableAppearanceOddRow = true;
			this.gridViewAddress.OptionsView.NewItemRowPosition = NewItemRowPosition.Top;
			this.gridViewAddress.OptionsView.ShowFooter = true;
			this.gridViewAddress.OptionsView.ShowGroupPanel = false;
			this.gridViewAddress.ValidateRow += new ValidateRowEventHandler(this.gridViewAddress_ValidateRow);
			// 
			// colAddrName
			// 
			this.colAddrName.Caption = "地址简称";
			this.colAddrName.FieldName = "AddrName";
			this.colAddrName.Name = "colAddrName";
			this.colAddrName.Visible = true;
			this.colAddrName.VisibleIndex = 0;
			this.colAddrName.Width = 121;
			// 
			// colModifiedBy
			// 
			this.colModifiedBy.Caption = "修改人";
			this.colModifiedBy.FieldName = "ModifiedBy";
			this.colModifiedBy.Name = "colModifiedBy";
			this.colModifiedBy.Visible = true;
			this.colModifiedBy.VisibleIndex = 2;
			this.colModifiedBy.Width = 85;
			// 
			// colModifiedTime
			// 
			this.colModifiedTime.Caption = "修改时间";
			this.colModifiedTime.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm";
			this.colModifiedTime.DisplayFormat.FormatType = FormatType.DateTime;
			this.colModifiedTime.FieldName = "ModifiedTime";
			this.colModifiedTime.Name = "colModifiedTime";
			this.colModifiedTime.Visible = true;
			this.colModifiedTime.VisibleIndex = 3;
			this.colModifiedTime.Width = 120;
			// 
			// colAddrDesc
			// 
			this.colAddrDesc.Caption = "详细地址";
			this.colAddrDesc.FieldName = "AddrDesc";
			this.colAddrDesc.Name = "colAddrDesc";
			this.colAddrDesc.Visible = true;
			this.colAddrDesc.VisibleIndex = 1;
			this.colAddrDesc.Width = 357;
			// 
			// repositoryItemComboBox1
			// 
			this.repositoryItemComboBox1.AutoHeight = false;
			this.repositoryItemComboBox1.Buttons.AddRange(new EditorButton[] {
				new EditorButton(ButtonPredefines.Combo)});
			this.repositoryItemComboBox1.Items.AddRange(new object[] {
				"",
				"男",
				"女"});
			this.repositoryItemComboBox1.Name = "repositoryItemComboBox1";
			this.repositoryItemComboBox1.TextEditStyle = TextEditStyles.DisableTextEditor;
			// 
			// repositoryItemButtonEdit1
			// 
			this.repositoryItemButtonEdit1.AutoHeight = false;
			this.repositoryItemButtonEdit1.Buttons.AddRange(new EditorButton[] {
				new EditorButton(ButtonPredefines.Delete)});
			this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
			this.repositoryItemButtonEdit1.TextEditStyle = TextEditStyles.HideTextEditor;
			// 
			// gridStyleController1
			// 
			this.gridStyleController1.Grid = this.grdAddress;
			this.gridStyleController1.IsControlCellStyle = true;
			this.gridStyleController1.IsEditable = true;
			this.gridStyleController1.IsReadOnly = false;
			this.gridStyleController1.IsShowFooter = true;
			// 
			// CustomerEditForm
			// 
			this.AutoScaleDimensions = new SizeF(6F, 12F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(808, 658);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "CustomerEditForm";
			this.Text = "客户资料";
			this.Load += new EventHandler(this.CustomerEditForm_Load);
			((ISupportInitialize)(this.pnlHeader)).EndInit();
			this.pnlHeader.ResumeLayout(false);
			((ISupportInitialize)(this.pnlBody)).EndInit();
			this.pnlBody.ResumeLayout(false);
			((ISupportInitialize)(this.MasterSource)).EndInit();
			((ISupportInitialize)(this.DetailSource)).EndInit();
			((ISupportInitialize)(this.pnlFooter)).EndInit();
			this.pnlFooter.ResumeLayout(false);
			((ISupportInitialize)(this.lblTitle)).EndInit();
			((ISupportInitialize)(this.txtCustomerNo.Properties)).EndInit();
			((ISupportInitialize)(this.txtCustomerName.Properties)).EndInit();
			((ISupportInitialize)(this.textEditEx3.Properties)).EndInit();
			((ISupportInitialize)(this.textEditEx4.Properties)).EndInit();
			((ISupportInitialize)(this.textEditEx5.Properties)).EndInit();
			((ISupportInitialize)(this.textEditEx6.Properties)).EndInit();
			((ISupportInitialize)(this.textEditEx7.Properties)).EndInit();
			((ISupportInitialize)(this.textEditEx8.Properties)).EndInit();
			((ISupportInitialize)(this.textEditEx9.Properties)).EndInit();
			((ISupportInitialize)(this.textEditEx10.Properties)).EndInit();
			((ISupportInitialize)(this.textEditEx11.Properties)).EndInit();
			((ISupportInitialize)(this.textEditEx12.Properties)).EndInit();
			((ISupportInitialize)(this.grdLinkman)).EndInit();
			((ISupportInitialize)(this.grdView)).EndInit();
			((ISupportInitialize)(this.cmbSexCol)).EndInit();
			((ISupportInitialize)(this.btnDelete)).EndInit();
			((ISupportInitialize)(this.txtRemark.Properties)).EndInit();
			((ISupportInitialize)(this.groupControl1)).EndInit();
			this.groupControl1.ResumeLayout(false);
			((ISupportInitialize)(this.textEditEx2.Properties)).EndInit();
			((ISupportInitialize)(this.textEditEx15.Properties)).EndInit();
			((ISupportInitialize)(this.textEditEx19.Properties)).EndInit();
			((ISupportInitialize)(this.groupControl3)).EndInit();
			this.groupControl3.ResumeLayout(false);
			((ISupportInitialize)(this.spinDiscountOfWholeSale.Properties)).EndInit();
			((ISupportInitialize)(this.checkEditEx1.Properties)).EndInit();
			((ISupportInitialize)(this.ceIsStop.Properties)).EndInit();
			((ISupportInitialize)(this.txtCustomerId.Properties)).EndInit();
			((ISupportInitialize)(this.textEditEx14.Properties)).EndInit();
			((ISupportInitialize)(this.beEmpName.Properties)).EndInit();
			((ISupportInitialize)(this.beWareHouseName.Properties)).EndInit();
			((ISupportInitialize)(this.textEditEx13.Properties)).EndInit();
			((ISupportInitialize)(this.textEditEx18.Properties)).EndInit();
			((ISupportInitialize)(this.textEditEx16.Properties)).EndInit();
			((ISupportInitialize)(this.textEditEx17.Properties)).EndInit();
			((ISupportInitialize)(this.textEditEx1.Properties)).EndInit();
			((ISupportInitialize)(this.xtraTabControl1)).EndInit();
			this.xtraTabControl1.ResumeLayout(false);
			this.xtraTabPage1.ResumeLayout(false);
			this.xtraTabPage2.ResumeLayout(false);
			((ISupportInitialize)(this.grdAddress)).EndInit();
			((ISupportInitialize)(this.bsAddress)).EndInit();
			((ISupportInitialize)(this.gridViewAddress)).EndInit();
			((ISupportInitialize)(this.repositoryItemComboBox1)).EndInit();
			((ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
			this.ResumeLayout(false);
		}

		string SimpleGuide
		{
			get
			{
                // Appended to the save-success message.
                return "\r\n\r\n\r\n提示：\r\n  现在可以在【批发管理】中使用此客户资料";
			}
		}

		/// <summary>
		/// This constructor leaves formParam null.
		/// </summary>
		public CustomerEditForm()
		{
			InitializeComponent();
		}

		public CustomerEditForm(FormParam formParam)
		{
			InitializeComponent();
			this.formParam = formParam;
		}

		protected override void SetViewState()
		{
			base.SetViewState();
			// Makes the contact grid re-read its rows after the state change.
			DetailSource.ResetBindings(false);
		}

		/// <summary>
		/// Runs when the user leaves an edited contact row. If Verify fails, the row is kept
		/// invalid and the message is shown as the row error.
		/// </summary>
		private void gridView1_ValidateRow(object sender, ValidateRowEventArgs e)
		{
			if (DetailSource.Current == null) return;
			// The id is written to DetailSource.Current, while Verify is called on e.Row.
			CustomerContact contact = e.Row as CustomerContact;
			// A contact entered in the new-item row gets its id here, before Verify runs.
			if (grdView.IsNewItemRow(grdView.FocusedRowHandle))
			{
				((CustomerContact)DetailSource.Current).ContactId = Guid.NewGuid().ToString();
			}
			string message;
			if (!contact.Verify(out message))
			{
				e.ErrorText = message + "\r\n";
				e.Valid = false;
			}
		}

		protected override bool QueryFormClosing()
		{
			// Only an edited master goes through the base close check. Contact or address edits
			// alone do not count here.
			if (vo != null && vo.Master.IsModified)
				return base.QueryFormClosing();
			return false;
		}

		/// <summary>
		/// Starts a new customer from the given object, or from a fresh one when obj is null. The
		/// customer is marked active, stamped with the creator and the time, and given empty
		/// contact and address lists before binding.
		/// </summary>
		protected void Add(Customer obj)
		{
			vo = new CustomerVO();
			if (obj == null)
			{
				vo.Master = new Customer();
			}
			else
			{
				vo.Master = obj;
			}
			vo.Master.IsStop = 0;
			vo.Master.CreatedBy = Global.User.EmpName;
			vo.Master.CreatedTime = Global.Now;
			// The key is assigned before the first save so new address rows can carry it (see
			// gridViewAddress_ValidateRow).
			vo.Master.CustomerId = Sequence.NewKey();
			vo.ContactList = new CustomerContactList();
			vo.AddressList = new CustomerAddressList();
			BindUI();
			// Flags are cleared after binding so that setting up the form does not count as an
			// edit. QueryFormClosing relies on the master flag.
			vo.Master.IsModified = false;
			vo.ContactList.IsModified = false;
		}

		/// <summary>
		/// Loads the stored customer by id. Only after a successful load is it stamped with the
		/// current editor and time. On a missing record or an exception, the form shows an error
		/// and goes to view state.
		/// </summary>
		private void Modify(Customer obj)
		{
			try
			{
				vo = CustomerVO.GetCustomer(obj.CustomerId);
				if (vo == null)
				{
					CommonTools.ShowError("没有找到相关的数据！");
					SetViewState();
				}
				else
				{
					vo.Master.UpdatedBy = Global.User.EmpName;
					vo.Master.UpdatedTime = Global.Now;
					BindUI();
					// The update stamp is set before the flags are cleared, so the stamp by itself
					// does not count as an edit when closing.
					vo.Master.IsModified = false;
					vo.ContactList.IsModified = false;
				}
			}
			catch (Exception ex)
			{
				CommonTools.ShowError(ex);
				SetViewState();
			}
		}

		/// <summary>
		/// Loads like Modify but stamps nothing, and ends in view state on every path.
		/// </summary>
		private void View(Customer obj)
		{
			try
			{
				vo = CustomerVO.GetCustomer(obj.CustomerId);
				if (vo == null)
				{
					CommonTools.ShowError("没有找到相关的数据！");
					SetViewState();
				}
				else
				{
					BindUI();
					SetViewState();
				}
			}
			catch (Exception ex)
			{
				CommonTools.ShowError(ex);
				SetViewState();
			}
		}

		/// <summary>
		/// Reads vo.Master directly, so a loader must have run first.
		/// </summary>
		private Customer RefreshRecord
		{
			get
			{
				return vo.Master;
			}
		}

		/// <summary>
		/// Every loader and both save paths call this after replacing vo or its lists, so the three
		/// binding sources point at the current objects. It always ends in edit state, so callers
		/// that want view state call SetViewState afterwards.
		/// </summary>
		private void BindUI()
		{
			txtCustomerName.Focus();
			MasterSource.DataSource = vo.Master;
			DetailSource.DataSource = vo.ContactList;
			bsAddress.DataSource = vo.AddressList;
			this.SetEditState();
		}

		private void CustomerEditForm_Load(object sender, EventArgs e)
		{
			// In view mode the contact grid offers no row for adding.
			if (formParam.Action == "View")
			{
				grdView.OptionsView.NewItemRowPosition = NewItemRowPosition.None;
			}
		}

		/// <summary>
		/// Commits pending edits, fills the full name, validates, and then runs SaveAdd or
		/// SaveModify. The success message and view state follow only when the chosen save returns
		/// true. Any exception is shown as an error and leaves the form as it is.
		/// </summary>
		[MethodProperty(MethodName = "保存")]
		private void Save()
		{
			try
			{
				// Moving focus off the active editor pushes its pending value into the bound
				// object, so the EndEdit calls below see the last keystrokes.
				txtRemark.Focus();
				MasterSource.EndEdit();
				DetailSource.EndEdit();
				// An empty full name defaults to the short name. For example, name "A" with an
				// empty full name saves the full name as "A".
				vo.Master.CustomerDesc = string.IsNullOrEmpty(vo.Master.CustomerDesc) ? vo.Master.CustomerName : vo.Master.CustomerDesc;
				// A full name still equal to OriName also follows the short name. So renaming the
				// short name carries over unless the full name was edited separately.
				vo.Master.CustomerDesc = string.Equals(vo.Master.CustomerDesc, vo.Master.OriName) ? vo.Master.CustomerName : vo.Master.CustomerDesc;
				// ValidateInput has already shown its warning and moved focus, so Save just stops.
				if (!ValidateInput()) return;
				// Any action other than Add or Modify saves nothing but still reports success.
				if (formParam.Action == "Add")
				{
					if (!SaveAdd())
					{
						return;
					}
				}
				else if (formParam.Action == "Modify")
				{
					if (!SaveModify())
					{
						return;
					}
				}
				CommonTools.ShowMsg("客户资料保存成功" + SimpleGuide);
				SetViewState();
			}
			catch (Exception ex)
			{
				CommonTools.ShowError(ex);
			}
		}

		/// <summary>
		/// Sends vo as an Insert. On a returned value, the form refreshes the bound customer,
		/// raises dataChanged with Add, and then either sets DialogResult to OK for a modal form or
		/// closes. A failed call or a null value shows a message and returns false, so Save skips
		/// its success message.
		/// </summary>
		private bool SaveAdd()
		{
			CustomerRequest request = new CustomerRequest();
			request.CustomerVO = vo;
			request.ActionMode = CustomerRequest.ActionType.Insert;
			using (WaitDialogForm wait = new WaitDialogForm("正在保存数据，请稍候..."))
			{
				Response<CustomerVO> response = Rpc.Call<CustomerVO>(request);
				// Closed right after the call, whatever the outcome, so the messages below are not
				// covered by the wait dialog.
				wait.Close();
				if (response.IsDone)
				{
					if (response.Value != null)
					{
						// The server's values are copied into the object already bound, and the
						// contact list is replaced by the server's list.
						vo.Master.Copy(response.Value.Master);
						vo.ContactList = response.Value.ContactList;
						BindUI();
						MasterSource.ResetBindings(false);
						if (dataChanged != null)
						{
							dataChanged(vo.Master, ActionEnum.Add);
						}
						if (this.Modal)
						{
							this.DialogResult = DialogResult.OK;
						}
						else
						{
							this.Close();
						}
					}
					else
					{
						CommonTools.ShowMsg("保存失败");
						return false;
					}
				}
				else
				{
					CommonTools.ShowError(response.Exception);
					return false;
				}
			}
			return true;
		}

		/// <summary>
		/// Same flow as SaveAdd with an Update request. The difference is that the record is
		/// reloaded through RefreshView before listeners are told with Modify, and the wait dialog
		/// is closed separately in each branch.
		/// </summary>
		private bool SaveModify()
		{
			CustomerRequest request = new CustomerRequest();
			request.CustomerVO = vo;
			request.ActionMode = CustomerRequest.ActionType.Update;
			using (WaitDialogForm wait = new WaitDialogForm("正在保存数据，请稍候..."))
			{
				Response<CustomerVO> response = Rpc.Call<CustomerVO>(request);
				if (response.IsDone)
				{
					wait.Close();
					if (response.Value != null)
					{
						vo.Master.Copy(response.Value.Master);
						vo.ContactList = response.Value.ContactList;
						BindUI();
						// After a modify, the whole record is reloaded from the server and the
						// form goes to view state.
						RefreshView(vo.Master.CustomerId);
						if (dataChanged != null)
						{
							dataChanged(vo.Master, ActionEnum.Modify);
						}
						if (this.Modal)
						{
							this.DialogResult = DialogResult.OK;
						}
						else
						{
							this.Close();
						}
					}
					else
					{
						CommonTools.ShowMsg("保存失败");
						return false;
					}
				}
				else
				{
					wait.Close();
					CommonTools.ShowError(response.Exception);
					return false;
				}
			}
			return true;
		}

		/// <summary>
		/// Fetches the customer by id with a Get request. On success, vo is replaced by the
		/// server's object, including its address list, and rebound in view state. On failure, the
		/// current vo stays in place and only the error is shown.
		/// </summary>
		private void RefreshView(string CustomerId)
		{
			CustomerRequest request = new CustomerRequest();
			request.ActionMode = CustomerRequest.ActionType.Get;
			request.PkId = CustomerId;
			try
			{
				CommonTools.ShowWait("正在检索数据...");
				Response<CustomerVO> response = Rpc.Call<CustomerVO>(request);
				if (response.IsDone)
				{
					CommonTools.CloseWait();
					vo = response.Value;
					BindUI();
					SetViewState();
				}
				else
				{
					CommonTools.CloseWait();
					CommonTools.ShowError(response.Exception);
					SetViewState();
				}
			}
			finally
			{
				// Also runs when the call throws, so the wait indicator is closed on every path.
				CommonTools.CloseWait();
			}
		}

		/// <summary>
		/// Checks run in a fixed order, and the first failure warns, focuses the offending field
		/// and returns false. The order is: the customer's own Verify, the short name, the discount
		/// range, an optional confirmation when there are no contacts, each contact, and finally
		/// number uniqueness on the server.
		/// </summary>
		private bool ValidateInput()
		{
			string fieldName, message;
			if (!vo.Master.Verify(out fieldName, out message))
			{
				CommonTools.ShowWarning("客户资料, {0}", message);
				base.Focus(groupControl1, fieldName);
				return false;
			}
			if (string.IsNullOrEmpty(vo.Master.CustomerName))
			{
				CommonTools.ShowWarning("客户简称不能为空");
				txtCustomerName.Focus();
				return false;
			}
			// The discount must stay within 0 to 1, matching the spin editor's maximum. The
			// label's rule gives wholesale = tag price × (1 − discount), so 0.2 on a tag of 100
			// gives 80.
			if (vo.Master.DiscountOfWholesale > 1d || vo.Master.DiscountOfWholesale < 0d)
			{
				CommonTools.ShowWarning("客户折扣必须在 0-1 之间。");
				spinDiscountOfWholeSale.Focus();
				return false;
			}
			// A customer with no contacts can still be saved, but only after the user confirms.
			if (vo.ContactList.Count == 0)
			{
				if (!CommonTools.Confirm("该客户资料未录入联系人资料，继续保存？")) return false;
			}
			foreach (CustomerContact contact in vo.ContactList)
			{
				if (!contact.Verify(out fieldName, out message))
				{
					CommonTools.ShowWarning("联系人资料, {0}", message);
					base.Focus(grdView, fieldName);
					return false;
				}
				// Every contact needs at least a mobile or a telephone number.
				if (string.IsNullOrEmpty(contact.Mobile) && string.IsNullOrEmpty(contact.Tel))
				{
					CommonTools.ShowWarning("联系人资料：请先填写 手机 或 电话。");
					base.Focus(grdView, "Mobile");
					return false;
				}
			}
			// A blank number skips the uniqueness check. The editor shows blank as automatic
			// numbering.
			if (!string.IsNullOrEmpty(vo.Master.CustomerNo))
			{
				try
				{
					// The number must be unused by any other customer. The record's own id is
					// excluded, so re-saving an unchanged number passes. Quotes are doubled
					// because the values are spliced into the filter text, and a null id compares
					// as empty.
					int count = CustomerProxy.Count(" customer_no = '" + vo.Master.CustomerNo.Replace("'", "''") + "' and customer_id <> '" + (vo.Master.CustomerId ?? string.Empty).Replace("'", "''") + "'");
					if (count > 0)
					{
						CommonTools.ShowWarning("客户编号重复，请重新输入唯一的编号。");
						return false;
					}
				}
				catch (Exception ex)
				{
					CommonTools.ShowError(ex);
					return false;
				}
			}
			return true;
		}

		/// <summary>
		/// Removes the contact at the current position of DetailSource, the source the grid is
		/// bound to.
		/// </summary>
		private void btnDelete_ButtonClick(object sender, ButtonPressedEventArgs e)
		{
			int rowHandle = grdView.FocusedRowHandle;
			// The new-item row is not a list entry yet, so there is nothing to remove.
			if (grdView.IsNewItemRow(rowHandle)) return;
			if (DetailSource.Current == null) return;
			DetailSource.RemoveCurrent();
		}

		/// <summary>
		/// Changes the customer only when the picker returns a selection. Cancelling leaves the id
		/// and the name as they were.
		/// </summary>
		private void beWareHouseName_ButtonClick(object sender, ButtonPressedEventArgs e)
		{
			Warehouse warehouse;
			if (SelectWarehouseForm.Get(out warehouse))
			{
				// The id is what is stored. The name is set only so the bound display shows the
				// choice.
				vo.Master.DefaultWarehouseId = warehouse.WarehouseId;
				vo.Master.WarehouseNameOfW = warehouse.WarehouseName;
			}
		}

		/// <summary>
		/// The employee id goes to SalesManId, and the name is stored only for the bound display.
		/// </summary>
		private void beEmpName_ButtonClick(object sender, ButtonPressedEventArgs e)
		{
			Employee employee;
			if (SelectEmployeeForm.Get(out employee))
			{
				vo.Master.SalesManId = employee.EmpId;
				vo.Master.EmpNameOfE = employee.EmpName;
			}
		}

		/// <summary>
		/// Writes the chosen customer type id, plus its name for the editor bound to
		/// CustomerTypeNameOfT.
		/// </summary>
		private void txtCustomerId_ButtonClick(object sender, ButtonPressedEventArgs e)
		{
			CustomerType customerType;
			if (SelectCustomerTypeForm.Get(out customerType))
			{
				vo.Master.CustomerTypeId = customerType.CustomerTypeId;
				vo.Master.CustomerTypeNameOfT = customerType.CustomerTypeName;
			}
		}

		/// <summary>
		/// Unlike the contact handler, this one stamps the fields on e.Row itself. A failed Verify
		/// keeps the row invalid with the message as its error.
		/// </summary>
		private void gridViewAddress_ValidateRow(object sender, ValidateRowEventArgs e)
		{
			if (bsAddress.Current == null) return;
			CustomerAddress address = e.Row as CustomerAddress;
			// Id, owner, editor and time are stamped only for a row entered in the new-item row.
			// Existing rows keep their stamps.
			if (gridViewAddress.IsNewItemRow(gridViewAddress.FocusedRowHandle))
			{
				address.AddrId = Guid.NewGuid().ToString();
				// Add assigns the customer key before the first save, so an address entered for a
				// new customer already carries it.
				address.CustomerId = vo.Master.CustomerId;
				address.ModifiedBy = Global.User.EmpName;
				address.ModifiedTime = Global.Now;
			}
			string message;
			if (!address.Verify(out message))
			{
				e.ErrorText = message + "\r\n";
				e.Valid = false;
			}
		}
	}
}
