/*
 * Edit dialog for one employee. Its controls are bound to the employee, its icon and its
 * attachments, and a checked list holds the project rights. The static Show methods fill the form
 * for Add, Modify or View and return the result on OK. The NotSave variants only collect the input
 * and show just the Confirm button. Save validates, checks that the employee number is unique,
 * sets the parent id and then sends an insert or update through Rpc. The modified flags are
 * cleared after binding and after every save.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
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
    [ModuleInfoAttribute(ModuleName = "基础资料.编辑员工资料", IsShowInMenu = false, IsPop = true)]
    public class EmployeeEditForm : SingleBaseForm
    {
        #region fields

        private MemoEditEx memoRemark;
        private LabelEx lDegree;
        private LabelEx lRemark;
        private DateEditEx deBirthDay;
        private ComBoxEx cbSex;
        private LabelEx lBirthDay;
        private LabelEx lSex;
        private CheckEditEx ceIsMarriage;
        private LabelEx lRace;
        private TextEditEx txtBornOn;
        private LabelEx lBornOn;
        private LabelEx lPoliticalStatus;
        private TextEditEx txtPostCode;
        private LabelEx lPostCode;
        private TextEditEx txtEmail;
        private LabelEx lEmail;
        private TextEditEx txtMobile;
        private LabelEx lMobile;
        private TextEditEx txtPhone;
        private LabelEx lPhone;
        private TextEditEx txtAddress;
        private LabelEx lAddress;
        private TextEditEx txtIdCard;
        private LabelEx lIdCard;
        private LabelEx lPosition;
        private DateEditEx deDismissDate;
        private DateEditEx deEnrollDate;
        private LabelEx lDismissDate;
        private CheckEditEx ceIsDimission;
        private CheckEditEx ceIsInService;
        private LabelEx lEnrollDate;
        private LabelEx lDepartMent;
        private TextEditEx txtInCardNo;
        private LabelEx lInCardNo;
        private TextEditEx txtOutCardNo;
        private LabelEx lOutCardNo;
        private TextEditEx txtEmpName;
        private LabelEx lEmpName;
        private TextEditEx txtEmpNo;
        private LabelEx lEmpNo;
        private ButtonEditEx txtDeptName;
        private ComBoxEx cmbPosition;
        private ComBoxEx cmbRace;
        private ComBoxEx cmbDegree;
        private ComBoxEx cmbPS;
        private PictureBoxEx picIcon;
        private System.Windows.Forms.BindingSource bsIcon;
        private TextEditEx txtCPW;
        private LabelEx labelEx1;
        private TextEditEx txtPassWord;
        private LabelEx labelEx2;
        private System.Windows.Forms.CheckedListBox clbProject;
        private WarehouseLookUpEdit txtShopId;
        private LabelEx labelEx3;
        private GARTEDOR.SelectData.AnnexControl.AnnexEx annexEx1;
        private LabelEx labelEx4;
        private PassWordStrong passWordStrong1;
        private LabelEx labelEx5;
        /// <summary>
        /// Holds the form's Action ("Add", "Modify" or "View"), which SetActionButton, Confirm and
        /// DoSave branch on.
        /// </summary>
        private FormParam formParam;

        IContainer components = null;
        /// <summary>
        /// The record under edit. BindUI binds it to bindingSource, and the Show methods replace it
        /// with a new object or a copy.
        /// </summary>
        Employee employee = new Employee();
        /// <summary>
        /// Icon bytes bound to picIcon through bsIcon, and sent as IconBytes when saving.
        /// </summary>
        EmpIcon empIcon = new EmpIcon();
        /// <summary>
        /// Full-size image bytes. They are filled by uploads or loaded on demand, and their
        /// IsModified flag feeds IsModified.
        /// </summary>
        EmpImg empImage = new EmpImg();
        /// <summary>
        /// Attachments shown in annexEx1. Before saving or confirming, each one gets RefId set to
        /// the employee id and TypeId set to "E".
        /// </summary>
        AnnexList annexList = new AnnexList();

        RefreshUIHandler _RefreshUIHandler = null;
        /// <summary>
        /// Set by image upload or delete. SaveModify sends icon and image bytes only when this is
        /// true, so an unchanged picture is not sent again.
        /// </summary>
        bool isImageModified = false;

        #endregion

        #region Constructors

        /// <summary>
        /// The designer may leave items in clbProject, so they are cleared and the fixed
        /// ProjectItem set is loaded. SetProjectChecked and GetProjectList rely on these items
        /// being ProjectItem objects.
        /// </summary>
        public EmployeeEditForm()
        {
            InitializeComponent();
            clbProject.Items.Clear();
            clbProject.Items.AddRange(ProjectItem.All());
        }
        public EmployeeEditForm(object formParam)
            : this()
        {
            // The cast gives null if the argument is not a FormParam.
            this.formParam = formParam as FormParam;
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Designer layout. Editors bind to Employee properties through bindingSource (dates update
        /// on validation with format "D"), and picIcon binds its IconBytes to bsIcon's Icon.
        /// txtEmpNo shows a null text when EmpNo is null, and the card number boxes are read-only.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EmployeeEditForm));
            this.labelEx1 = new LabelEx();
            this.lBornOn = new LabelEx();
            this.lPoliticalStatus = new LabelEx();
            this.lMobile = new LabelEx();
            this.lPhone = new LabelEx();
            this.lIdCard = new LabelEx();
            this.lPosition = new LabelEx();
            this.lDismissDate = new LabelEx();
            this.lInCardNo = new LabelEx();
            this.lEmpName = new LabelEx();
            this.txtCPW = new TextEditEx();
            this.txtPassWord = new TextEditEx();
            this.picIcon = new PictureBoxEx();
            this.bsIcon = new System.Windows.Forms.BindingSource(this.components);
            this.cmbPS = new ComBoxEx();
            this.cmbDegree = new ComBoxEx();
            this.cmbPosition = new ComBoxEx();
            this.cmbRace = new ComBoxEx();
            this.txtDeptName = new ButtonEditEx(this.components);
            this.memoRemark = new MemoEditEx();
            this.deBirthDay = new DateEditEx(this.components);
            this.cbSex = new ComBoxEx();
            this.ceIsMarriage = new CheckEditEx(this.components);
            this.txtBornOn = new TextEditEx();
            this.txtPostCode = new TextEditEx();
            this.lPostCode = new LabelEx();
            this.txtEmail = new TextEditEx();
            this.txtMobile = new TextEditEx();
            this.txtPhone = new TextEditEx();
            this.txtAddress = new TextEditEx();
            this.txtIdCard = new TextEditEx();
            this.deDismissDate = new DateEditEx(this.components);
            this.deEnrollDate = new DateEditEx(this.components);
            this.ceIsDimission = new CheckEditEx(this.components);
            this.ceIsInService = new CheckEditEx(this.components);
            this.txtInCardNo = new TextEditEx();
            this.txtOutCardNo = new TextEditEx();
            this.txtEmpName = new TextEditEx();
            this.txtEmpNo = new TextEditEx();
            this.labelEx2 = new LabelEx();
            this.lDegree = new LabelEx();
            this.lRemark = new LabelEx();
            this.lBirthDay = new LabelEx();
            this.lSex = new LabelEx();
            this.lRace = new LabelEx();
            this.lEmail = new LabelEx();
            this.lAddress = new LabelEx();
            this.lEnrollDate = new LabelEx();
            this.lDepartMent = new LabelEx();
            this.lOutCardNo = new LabelEx();
            this.lEmpNo = new LabelEx();
            this.clbProject = new System.Windows.Forms.CheckedListBox();
            this.labelEx3 = new LabelEx();
            this.txtShopId = new WarehouseLookUpEdit();
            this.annexEx1 = new GARTEDOR.SelectData.AnnexControl.AnnexEx();
            this.labelEx4 = new LabelEx();
            this.passWordStrong1 = new PassWordStrong();
            this.labelEx5 = new LabelEx();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lblTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCPW.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPassWord.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsIcon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPS.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDegree.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPosition.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRace.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDeptName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoRemark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deBirthDay.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deBirthDay.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbSex.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceIsMarriage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBornOn.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPostCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMobile.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPhone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIdCard.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDismissDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDismissDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deEnrollDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deEnrollDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceIsDimission.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceIsInService.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInCardNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOutCardNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmpName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmpNo.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // bindingSource
            // 
            this.bindingSource.DataSource = typeof(GARTEDOR.MOD.Employee);
            // 
            // pnlBase
            // 
            this.pnlBase.Controls.Add(this.labelEx5);
            this.pnlBase.Controls.Add(this.ceIsMarriage);
            this.pnlBase.Controls.Add(this.ceIsInService);
            this.pnlBase.Controls.Add(this.passWordStrong1);
            this.pnlBase.Controls.Add(this.labelEx4);
            this.pnlBase.Controls.Add(this.annexEx1);
            this.pnlBase.Controls.Add(this.txtShopId);
            this.pnlBase.Controls.Add(this.labelEx3);
            this.pnlBase.Controls.Add(this.clbProject);
            this.pnlBase.Controls.Add(this.labelEx1);
            this.pnlBase.Controls.Add(this.lBornOn);
            this.pnlBase.Controls.Add(this.txtEmpNo);
            this.pnlBase.Controls.Add(this.lPoliticalStatus);
            this.pnlBase.Controls.Add(this.lEmpNo);
            this.pnlBase.Controls.Add(this.lMobile);
            this.pnlBase.Controls.Add(this.lOutCardNo);
            this.pnlBase.Controls.Add(this.lPhone);
            this.pnlBase.Controls.Add(this.lDepartMent);
            this.pnlBase.Controls.Add(this.lIdCard);
            this.pnlBase.Controls.Add(this.lEnrollDate);
            this.pnlBase.Controls.Add(this.lPosition);
            this.pnlBase.Controls.Add(this.lAddress);
            this.pnlBase.Controls.Add(this.lDismissDate);
            this.pnlBase.Controls.Add(this.lEmail);
            this.pnlBase.Controls.Add(this.lInCardNo);
            this.pnlBase.Controls.Add(this.lRace);
            this.pnlBase.Controls.Add(this.lEmpName);
            this.pnlBase.Controls.Add(this.lSex);
            this.pnlBase.Controls.Add(this.txtCPW);
            this.pnlBase.Controls.Add(this.lBirthDay);
            this.pnlBase.Controls.Add(this.txtPassWord);
            this.pnlBase.Controls.Add(this.lRemark);
            this.pnlBase.Controls.Add(this.picIcon);
            this.pnlBase.Controls.Add(this.lDegree);
            this.pnlBase.Controls.Add(this.cmbPS);
            this.pnlBase.Controls.Add(this.labelEx2);
            this.pnlBase.Controls.Add(this.cmbDegree);
            this.pnlBase.Controls.Add(this.txtEmpName);
            this.pnlBase.Controls.Add(this.cmbPosition);
            this.pnlBase.Controls.Add(this.txtOutCardNo);
            this.pnlBase.Controls.Add(this.cmbRace);
            this.pnlBase.Controls.Add(this.txtInCardNo);
            this.pnlBase.Controls.Add(this.txtDeptName);
            this.pnlBase.Controls.Add(this.memoRemark);
            this.pnlBase.Controls.Add(this.deBirthDay);
            this.pnlBase.Controls.Add(this.ceIsDimission);
            this.pnlBase.Controls.Add(this.cbSex);
            this.pnlBase.Controls.Add(this.deEnrollDate);
            this.pnlBase.Controls.Add(this.deDismissDate);
            this.pnlBase.Controls.Add(this.txtBornOn);
            this.pnlBase.Controls.Add(this.txtIdCard);
            this.pnlBase.Controls.Add(this.txtPostCode);
            this.pnlBase.Controls.Add(this.txtAddress);
            this.pnlBase.Controls.Add(this.lPostCode);
            this.pnlBase.Controls.Add(this.txtPhone);
            this.pnlBase.Controls.Add(this.txtEmail);
            this.pnlBase.Controls.Add(this.txtMobile);
            this.pnlBase.Location = new System.Drawing.Point(0, 78);
            this.pnlBase.Size = new System.Drawing.Size(830, 513);
            this.pnlBase.TabIndex = 0;
            // 
            // lblTitle
            // 
            this.lblTitle.Caption = "员工资料";
            this.lblTitle.Location = new System.Drawing.Point(0, 34);
            this.lblTitle.Size = new System.Drawing.Size(830, 44);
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
            // labelEx1
            // 
            this.labelEx1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelEx1.Location = new System.Drawing.Point(275, 55);
            this.labelEx1.Name = "labelEx1";
            this.labelEx1.Size = new System.Drawing.Size(85, 21);
            this.labelEx1.TabIndex = 111;
            this.labelEx1.Text = "确认密码：";
            this.labelEx1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lBornOn
            // 
            this.lBornOn.Location = new System.Drawing.Point(24, 178);
            this.lBornOn.Name = "lBornOn";
            this.lBornOn.Size = new System.Drawing.Size(85, 21);
            this.lBornOn.TabIndex = 29;
            this.lBornOn.Text = "籍贯：";
            this.lBornOn.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lPoliticalStatus
            // 
            this.lPoliticalStatus.Location = new System.Drawing.Point(24, 228);
            this.lPoliticalStatus.Name = "lPoliticalStatus";
            this.lPoliticalStatus.Size = new System.Drawing.Size(85, 21);
            this.lPoliticalStatus.TabIndex = 94;
            this.lPoliticalStatus.Text = "政治面貌：";
            this.lPoliticalStatus.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lMobile
            // 
            this.lMobile.Location = new System.Drawing.Point(275, 128);
            this.lMobile.Name = "lMobile";
            this.lMobile.Size = new System.Drawing.Size(85, 21);
            this.lMobile.TabIndex = 88;
            this.lMobile.Text = "手机：";
            this.lMobile.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lPhone
            // 
            this.lPhone.Location = new System.Drawing.Point(24, 153);
            this.lPhone.Name = "lPhone";
            this.lPhone.Size = new System.Drawing.Size(85, 21);
            this.lPhone.TabIndex = 86;
            this.lPhone.Text = "电话：";
            this.lPhone.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lIdCard
            // 
            this.lIdCard.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lIdCard.Location = new System.Drawing.Point(23, 203);
            this.lIdCard.Name = "lIdCard";
            this.lIdCard.Size = new System.Drawing.Size(85, 21);
            this.lIdCard.TabIndex = 82;
            this.lIdCard.Text = "身份证号：";
            this.lIdCard.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lPosition
            // 
            this.lPosition.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lPosition.Location = new System.Drawing.Point(23, 128);
            this.lPosition.Name = "lPosition";
            this.lPosition.Size = new System.Drawing.Size(85, 21);
            this.lPosition.TabIndex = 32;
            this.lPosition.Text = "职务：";
            this.lPosition.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lDismissDate
            // 
            this.lDismissDate.Location = new System.Drawing.Point(24, 253);
            this.lDismissDate.Name = "lDismissDate";
            this.lDismissDate.Size = new System.Drawing.Size(85, 21);
            this.lDismissDate.TabIndex = 77;
            this.lDismissDate.Text = "离职日期：";
            this.lDismissDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lInCardNo
            // 
            this.lInCardNo.Location = new System.Drawing.Point(275, 278);
            this.lInCardNo.Name = "lInCardNo";
            this.lInCardNo.Size = new System.Drawing.Size(85, 21);
            this.lInCardNo.TabIndex = 33;
            this.lInCardNo.Text = "内部卡号：";
            this.lInCardNo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lEmpName
            // 
            this.lEmpName.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lEmpName.Location = new System.Drawing.Point(24, 31);
            this.lEmpName.Name = "lEmpName";
            this.lEmpName.Size = new System.Drawing.Size(85, 21);
            this.lEmpName.TabIndex = 28;
            this.lEmpName.Text = "员工姓名：";
            this.lEmpName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtCPW
            // 
            this.txtCPW.EditValue = "";
            this.txtCPW.EnterMoveNextControl = true;
            this.txtCPW.Location = new System.Drawing.Point(360, 55);
            this.txtCPW.Name = "txtCPW";
            this.txtCPW.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtCPW.Properties.Appearance.Options.UseBackColor = true;
            this.txtCPW.Properties.PasswordChar = '*';
            this.txtCPW.ReadOnly = false;
            this.txtCPW.Size = new System.Drawing.Size(160, 21);
            this.txtCPW.TabIndex = 3;
            // 
            // txtPassWord
            // 
            this.txtPassWord.EnterMoveNextControl = true;
            this.txtPassWord.Location = new System.Drawing.Point(109, 55);
            this.txtPassWord.Name = "txtPassWord";
            this.txtPassWord.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtPassWord.Properties.Appearance.Options.UseBackColor = true;
            this.txtPassWord.Properties.PasswordChar = '*';
            this.txtPassWord.ReadOnly = false;
            this.txtPassWord.Size = new System.Drawing.Size(160, 21);
            this.txtPassWord.TabIndex = 2;
            this.txtPassWord.ToolTip = "如果给该员工分配了登录系统的权限，则密码就是登录系统的密码";
            this.txtPassWord.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.txtPassWord.ToolTipTitle = "提醒";
            // 
            // picIcon
            // 
            this.picIcon.DataBindings.Add(new System.Windows.Forms.Binding("IconBytes", this.bsIcon, "Icon", true));
            this.picIcon.IconBytes = null;
            this.picIcon.IsAllowUpload = true;
            this.picIcon.IsAllowViewLarge = true;
            this.picIcon.Location = new System.Drawing.Point(534, 6);
            this.picIcon.Name = "picIcon";
            this.picIcon.ReadOnly = false;
            this.picIcon.Size = new System.Drawing.Size(292, 316);
            this.picIcon.TabIndex = 28;
            this.picIcon.ViewLargePicture += new PictureBoxEx.ViewLargePictureHandler(this.picIcon_ViewLargePicture);
            this.picIcon.ImageUpload += new PictureBoxEx.ImageUploadHandler(this.picIcon_ImageUpload);
            // 
            // bsIcon
            // 
            this.bsIcon.DataSource = typeof(GARTEDOR.MOD.EmpIcon);
            // 
            // cmbPS
            // 
            this.cmbPS.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "PoliticalStatus", true));
            this.cmbPS.EnterMoveNextControl = true;
            this.cmbPS.FoucusColor = System.Drawing.SystemColors.Info;
            this.cmbPS.Location = new System.Drawing.Point(109, 228);
            this.cmbPS.Name = "cmbPS";
            this.cmbPS.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.cmbPS.Properties.Appearance.Options.UseBackColor = true;
            this.cmbPS.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo)});
            this.cmbPS.ReadOnly = false;
            this.cmbPS.Size = new System.Drawing.Size(160, 21);
            this.cmbPS.TabIndex = 15;
            // 
            // cmbDegree
            // 
            this.cmbDegree.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "Degree", true));
            this.cmbDegree.EnterMoveNextControl = true;
            this.cmbDegree.FoucusColor = System.Drawing.SystemColors.Info;
            this.cmbDegree.Location = new System.Drawing.Point(360, 203);
            this.cmbDegree.Name = "cmbDegree";
            this.cmbDegree.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.cmbDegree.Properties.Appearance.Options.UseBackColor = true;
            this.cmbDegree.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo)});
            this.cmbDegree.ReadOnly = false;
            this.cmbDegree.Size = new System.Drawing.Size(160, 21);
            this.cmbDegree.TabIndex = 14;
            // 
            // cmbPosition
            // 
            this.cmbPosition.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "Position", true));
            this.cmbPosition.EnterMoveNextControl = true;
            this.cmbPosition.FoucusColor = System.Drawing.SystemColors.Info;
            this.cmbPosition.Location = new System.Drawing.Point(109, 128);
            this.cmbPosition.Name = "cmbPosition";
            this.cmbPosition.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.cmbPosition.Properties.Appearance.Options.UseBackColor = true;
            this.cmbPosition.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo)});
            this.cmbPosition.ReadOnly = false;
            this.cmbPosition.Size = new System.Drawing.Size(160, 21);
            this.cmbPosition.TabIndex = 7;
            // 
            // cmbRace
            // 
            this.cmbRace.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "Race", true));
            this.cmbRace.EnterMoveNextControl = true;
            this.cmbRace.FoucusColor = System.Drawing.SystemColors.Info;
            this.cmbRace.Location = new System.Drawing.Point(360, 178);
            this.cmbRace.Name = "cmbRace";
            this.cmbRace.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.cmbRace.Properties.Appearance.Options.UseBackColor = true;
            this.cmbRace.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo)});
            this.cmbRace.ReadOnly = false;
            this.cmbRace.Size = new System.Drawing.Size(160, 21);
            this.cmbRace.TabIndex = 12;
            // 
            // txtDeptName
            // 
            this.txtDeptName.AlwaysShowButton = false;
            this.txtDeptName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "DeptNameOfD", true));
            this.txtDeptName.DataBindings.Add(new System.Windows.Forms.Binding("Tag", this.bindingSource, "DeptId", true));
            this.txtDeptName.EnterMoveNextControl = true;
            this.txtDeptName.Location = new System.Drawing.Point(109, 103);
            this.txtDeptName.Name = "txtDeptName";
            this.txtDeptName.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtDeptName.Properties.Appearance.Options.UseBackColor = true;
            this.txtDeptName.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton()});
            this.txtDeptName.Properties.TextEditStyle = TextEditStyles.HideTextEditor;
            this.txtDeptName.ReadOnly = false;
            this.txtDeptName.Size = new System.Drawing.Size(160, 21);
            this.txtDeptName.TabIndex = 5;
            this.txtDeptName.ButtonClick += new ButtonPressedEventHandler(this.txtDeptName_ButtonClick);
            // 
            // memoRemark
            // 
            this.memoRemark.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "Remark", true));
            this.memoRemark.EnterMoveNextControl = true;
            this.memoRemark.Location = new System.Drawing.Point(109, 355);
            this.memoRemark.Name = "memoRemark";
            this.memoRemark.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.memoRemark.Properties.Appearance.Options.UseBackColor = true;
            this.memoRemark.ReadOnly = false;
            this.memoRemark.Size = new System.Drawing.Size(411, 49);
            this.memoRemark.TabIndex = 25;
            // 
            // deBirthDay
            // 
            this.deBirthDay.DataBindings.Add(new System.Windows.Forms.Binding("DateTime", this.bindingSource, "Birthday", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "D"));
            this.deBirthDay.EditValue = null;
            this.deBirthDay.EnterMoveNextControl = true;
            this.deBirthDay.Location = new System.Drawing.Point(360, 253);
            this.deBirthDay.Name = "deBirthDay";
            this.deBirthDay.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo)});
            this.deBirthDay.Properties.VistaTimeProperties.Buttons.AddRange(new EditorButton[] {
                new EditorButton()});
            this.deBirthDay.ReadOnly = false;
            this.deBirthDay.Size = new System.Drawing.Size(160, 21);
            this.deBirthDay.TabIndex = 18;
            // 
            // cbSex
            // 
            this.cbSex.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "Sex", true));
            this.cbSex.EnterMoveNextControl = true;
            this.cbSex.FoucusColor = System.Drawing.SystemColors.Info;
            this.cbSex.Location = new System.Drawing.Point(360, 31);
            this.cbSex.Name = "cbSex";
            this.cbSex.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.cbSex.Properties.Appearance.Options.UseBackColor = true;
            this.cbSex.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo)});
            this.cbSex.Properties.Items.AddRange(new ImageComboBoxItem[] {
                new ImageComboBoxItem("男", "M", -1),
                new ImageComboBoxItem("女", "F", -1)});
            this.cbSex.ReadOnly = false;
            this.cbSex.Size = new System.Drawing.Size(160, 21);
            this.cbSex.TabIndex = 4;
            // 
            // ceIsMarriage
            // 
            this.ceIsMarriage.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bindingSource, "IsMarriageB", true));
            this.ceIsMarriage.Location = new System.Drawing.Point(233, 330);
            this.ceIsMarriage.Name = "ceIsMarriage";
            this.ceIsMarriage.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ceIsMarriage.Properties.Appearance.Options.UseBackColor = true;
            this.ceIsMarriage.Properties.Caption = "已婚";
            this.ceIsMarriage.ReadOnly = false;
            this.ceIsMarriage.Size = new System.Drawing.Size(67, 19);
            this.ceIsMarriage.TabIndex = 24;
            // 
            // txtBornOn
            // 
            this.txtBornOn.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "BornOn", true));
            this.txtBornOn.EnterMoveNextControl = true;
            this.txtBornOn.Location = new System.Drawing.Point(109, 178);
            this.txtBornOn.Name = "txtBornOn";
            this.txtBornOn.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtBornOn.Properties.Appearance.Options.UseBackColor = true;
            this.txtBornOn.ReadOnly = false;
            this.txtBornOn.Size = new System.Drawing.Size(160, 21);
            this.txtBornOn.TabIndex = 11;
            // 
            // txtPostCode
            // 
            this.txtPostCode.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "PostCode", true));
            this.txtPostCode.EnterMoveNextControl = true;
            this.txtPostCode.Location = new System.Drawing.Point(360, 330);
            this.txtPostCode.Name = "txtPostCode";
            this.txtPostCode.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtPostCode.Properties.Appearance.Options.UseBackColor = true;
            this.txtPostCode.ReadOnly = false;
            this.txtPostCode.Size = new System.Drawing.Size(160, 21);
            this.txtPostCode.TabIndex = 26;
            // 
            // lPostCode
            // 
            this.lPostCode.Location = new System.Drawing.Point(306, 328);
            this.lPostCode.Name = "lPostCode";
            this.lPostCode.Size = new System.Drawing.Size(54, 21);
            this.lPostCode.TabIndex = 25;
            this.lPostCode.Text = "邮编：";
            this.lPostCode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtEmail
            // 
            this.txtEmail.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "EMail", true));
            this.txtEmail.EnterMoveNextControl = true;
            this.txtEmail.Location = new System.Drawing.Point(360, 153);
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtEmail.Properties.Appearance.Options.UseBackColor = true;
            this.txtEmail.ReadOnly = false;
            this.txtEmail.Size = new System.Drawing.Size(160, 21);
            this.txtEmail.TabIndex = 10;
            // 
            // txtMobile
            // 
            this.txtMobile.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "Mobile", true));
            this.txtMobile.EnterMoveNextControl = true;
            this.txtMobile.Location = new System.Drawing.Point(360, 128);
            this.txtMobile.Name = "txtMobile";
            this.txtMobile.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtMobile.Properties.Appearance.Options.UseBackColor = true;
            this.txtMobile.ReadOnly = false;
            this.txtMobile.Size = new System.Drawing.Size(160, 21);
            this.txtMobile.TabIndex = 8;
            // 
            // txtPhone
            // 
            this.txtPhone.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "Tel", true));
            this.txtPhone.EnterMoveNextControl = true;
            this.txtPhone.Location = new System.Drawing.Point(109, 153);
            this.txtPhone.Name = "txtPhone";
            this.txtPhone.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtPhone.Properties.Appearance.Options.UseBackColor = true;
            this.txtPhone.ReadOnly = false;
            this.txtPhone.Size = new System.Drawing.Size(160, 21);
            this.txtPhone.TabIndex = 9;
            // 
            // txtAddress
            // 
            this.txtAddress.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "Address", true));
            this.txtAddress.EnterMoveNextControl = true;
            this.txtAddress.Location = new System.Drawing.Point(109, 304);
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtAddress.Properties.Appearance.Options.UseBackColor = true;
            this.txtAddress.ReadOnly = false;
            this.txtAddress.Size = new System.Drawing.Size(411, 21);
            this.txtAddress.TabIndex = 21;
            // 
            // txtIdCard
            // 
            this.txtIdCard.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "IdCard", true));
            this.txtIdCard.EnterMoveNextControl = true;
            this.txtIdCard.Location = new System.Drawing.Point(109, 203);
            this.txtIdCard.Name = "txtIdCard";
            this.txtIdCard.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtIdCard.Properties.Appearance.Options.UseBackColor = true;
            this.txtIdCard.ReadOnly = false;
            this.txtIdCard.Size = new System.Drawing.Size(160, 21);
            this.txtIdCard.TabIndex = 13;
            // 
            // deDismissDate
            // 
            this.deDismissDate.DataBindings.Add(new System.Windows.Forms.Binding("DateTime", this.bindingSource, "DismissDate", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "D"));
            this.deDismissDate.EditValue = null;
            this.deDismissDate.EnterMoveNextControl = true;
            this.deDismissDate.Location = new System.Drawing.Point(109, 253);
            this.deDismissDate.Name = "deDismissDate";
            this.deDismissDate.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo)});
            this.deDismissDate.Properties.VistaTimeProperties.Buttons.AddRange(new EditorButton[] {
                new EditorButton()});
            this.deDismissDate.ReadOnly = false;
            this.deDismissDate.Size = new System.Drawing.Size(160, 21);
            this.deDismissDate.TabIndex = 17;
            // 
            // deEnrollDate
            // 
            this.deEnrollDate.DataBindings.Add(new System.Windows.Forms.Binding("DateTime", this.bindingSource, "EnrollDate", true, System.Windows.Forms.DataSourceUpdateMode.OnValidation, null, "D"));
            this.deEnrollDate.EditValue = null;
            this.deEnrollDate.EnterMoveNextControl = true;
            this.deEnrollDate.Location = new System.Drawing.Point(360, 228);
            this.deEnrollDate.Name = "deEnrollDate";
            this.deEnrollDate.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo)});
            this.deEnrollDate.Properties.VistaTimeProperties.Buttons.AddRange(new EditorButton[] {
                new EditorButton()});
            this.deEnrollDate.ReadOnly = false;
            this.deEnrollDate.Size = new System.Drawing.Size(160, 21);
            this.deEnrollDate.TabIndex = 16;
            // 
            // ceIsDimission
            // 
            this.ceIsDimission.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bindingSource, "IsDimissionB", true));
            this.ceIsDimission.Location = new System.Drawing.Point(107, 330);
            this.ceIsDimission.Name = "ceIsDimission";
            this.ceIsDimission.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ceIsDimission.Properties.Appearance.Options.UseBackColor = true;
            this.ceIsDimission.Properties.Caption = "已离职";
            this.ceIsDimission.ReadOnly = false;
            this.ceIsDimission.Size = new System.Drawing.Size(75, 19);
            this.ceIsDimission.TabIndex = 22;
            // 
            // ceIsInService
            // 
            this.ceIsInService.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bindingSource, "IsInServiceB", true));
            this.ceIsInService.EditValue = true;
            this.ceIsInService.Location = new System.Drawing.Point(170, 330);
            this.ceIsInService.Name = "ceIsInService";
            this.ceIsInService.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ceIsInService.Properties.Appearance.Options.UseBackColor = true;
            this.ceIsInService.Properties.Caption = "在岗";
            this.ceIsInService.ReadOnly = false;
            this.ceIsInService.Size = new System.Drawing.Size(57, 19);
            this.ceIsInService.TabIndex = 23;
            // 
            // txtInCardNo
            // 
            this.txtInCardNo.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "InsideCardNo", true));
            this.txtInCardNo.EnterMoveNextControl = true;
            this.txtInCardNo.Location = new System.Drawing.Point(360, 278);
            this.txtInCardNo.Name = "txtInCardNo";
            this.txtInCardNo.Properties.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.txtInCardNo.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtInCardNo.Properties.Appearance.Options.UseBackColor = true;
            this.txtInCardNo.Properties.Appearance.Options.UseForeColor = true;
            this.txtInCardNo.Properties.ReadOnly = true;
            this.txtInCardNo.ReadOnly = true;
            this.txtInCardNo.Size = new System.Drawing.Size(160, 21);
            this.txtInCardNo.TabIndex = 20;
            this.txtInCardNo.ToolTip = "如需发卡，请将员工卡放到读卡器";
            // 
            // txtOutCardNo
            // 
            this.txtOutCardNo.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "OutsideCardNo", true));
            this.txtOutCardNo.EnterMoveNextControl = true;
            this.txtOutCardNo.Location = new System.Drawing.Point(109, 278);
            this.txtOutCardNo.Name = "txtOutCardNo";
            this.txtOutCardNo.Properties.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.txtOutCardNo.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtOutCardNo.Properties.Appearance.Options.UseBackColor = true;
            this.txtOutCardNo.Properties.Appearance.Options.UseForeColor = true;
            this.txtOutCardNo.Properties.ReadOnly = true;
            this.txtOutCardNo.ReadOnly = true;
            this.txtOutCardNo.Size = new System.Drawing.Size(160, 21);
            this.txtOutCardNo.TabIndex = 19;
            // 
            // txtEmpName
            // 
            this.txtEmpName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "EmpName", true));
            this.txtEmpName.EnterMoveNextControl = true;
            this.txtEmpName.Location = new System.Drawing.Point(109, 31);
            this.txtEmpName.Name = "txtEmpName";
            this.txtEmpName.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtEmpName.Properties.Appearance.Options.UseBackColor = true;
            this.txtEmpName.ReadOnly = false;
            this.txtEmpName.Size = new System.Drawing.Size(160, 21);
            this.txtEmpName.TabIndex = 1;
            // 
            // txtEmpNo
            // 
            this.txtEmpNo.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "EmpNo", true));
            this.txtEmpNo.EditValue = "<系统自动编码>";
            this.txtEmpNo.EnterMoveNextControl = true;
            this.txtEmpNo.Location = new System.Drawing.Point(109, 6);
            this.txtEmpNo.Name = "txtEmpNo";
            this.txtEmpNo.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txtEmpNo.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtEmpNo.Properties.Appearance.Options.UseBackColor = true;
            this.txtEmpNo.Properties.NullText = "<系统自动编码>";
            this.txtEmpNo.ReadOnly = false;
            this.txtEmpNo.Size = new System.Drawing.Size(160, 21);
            this.txtEmpNo.TabIndex = 0;
            this.txtEmpNo.ToolTip = "如果给该员工分配了登录系统的权限，则员工号就是登录系统的账号。可手工录入，也可由系统自动编码。";
            this.txtEmpNo.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.txtEmpNo.ToolTipTitle = "提醒";
            // 
            // labelEx2
            // 
            this.labelEx2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelEx2.Location = new System.Drawing.Point(24, 55);
            this.labelEx2.Name = "labelEx2";
            this.labelEx2.Size = new System.Drawing.Size(85, 21);
            this.labelEx2.TabIndex = 110;
            this.labelEx2.Text = "密码：";
            this.labelEx2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lDegree
            // 
            this.lDegree.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lDegree.Location = new System.Drawing.Point(275, 203);
            this.lDegree.Name = "lDegree";
            this.lDegree.Size = new System.Drawing.Size(85, 21);
            this.lDegree.TabIndex = 106;
            this.lDegree.Text = "文化程度：";
            this.lDegree.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lRemark
            // 
            this.lRemark.Location = new System.Drawing.Point(24, 355);
            this.lRemark.Name = "lRemark";
            this.lRemark.Size = new System.Drawing.Size(85, 21);
            this.lRemark.TabIndex = 105;
            this.lRemark.Text = "备注：";
            this.lRemark.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lBirthDay
            // 
            this.lBirthDay.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lBirthDay.Location = new System.Drawing.Point(275, 253);
            this.lBirthDay.Name = "lBirthDay";
            this.lBirthDay.Size = new System.Drawing.Size(85, 21);
            this.lBirthDay.TabIndex = 31;
            this.lBirthDay.Text = "生日：";
            this.lBirthDay.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lSex
            // 
            this.lSex.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lSex.Location = new System.Drawing.Point(275, 31);
            this.lSex.Name = "lSex";
            this.lSex.Size = new System.Drawing.Size(85, 21);
            this.lSex.TabIndex = 101;
            this.lSex.Text = "性别：";
            this.lSex.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lRace
            // 
            this.lRace.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lRace.Location = new System.Drawing.Point(275, 178);
            this.lRace.Name = "lRace";
            this.lRace.Size = new System.Drawing.Size(85, 21);
            this.lRace.TabIndex = 100;
            this.lRace.Text = "民族：";
            this.lRace.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lEmail
            // 
            this.lEmail.Location = new System.Drawing.Point(275, 153);
            this.lEmail.Name = "lEmail";
            this.lEmail.Size = new System.Drawing.Size(85, 21);
            this.lEmail.TabIndex = 90;
            this.lEmail.Text = "Email：";
            this.lEmail.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lAddress
            // 
            this.lAddress.Location = new System.Drawing.Point(24, 304);
            this.lAddress.Name = "lAddress";
            this.lAddress.Size = new System.Drawing.Size(85, 21);
            this.lAddress.TabIndex = 84;
            this.lAddress.Text = "通讯地址：";
            this.lAddress.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lEnrollDate
            // 
            this.lEnrollDate.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lEnrollDate.Location = new System.Drawing.Point(275, 228);
            this.lEnrollDate.Name = "lEnrollDate";
            this.lEnrollDate.Size = new System.Drawing.Size(85, 21);
            this.lEnrollDate.TabIndex = 72;
            this.lEnrollDate.Text = "入职日期：";
            this.lEnrollDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lDepartMent
            // 
            this.lDepartMent.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lDepartMent.Location = new System.Drawing.Point(23, 103);
            this.lDepartMent.Name = "lDepartMent";
            this.lDepartMent.Size = new System.Drawing.Size(85, 21);
            this.lDepartMent.TabIndex = 71;
            this.lDepartMent.Text = "部门：";
            this.lDepartMent.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lOutCardNo
            // 
            this.lOutCardNo.Location = new System.Drawing.Point(24, 278);
            this.lOutCardNo.Name = "lOutCardNo";
            this.lOutCardNo.Size = new System.Drawing.Size(85, 21);
            this.lOutCardNo.TabIndex = 63;
            this.lOutCardNo.Text = "外部卡号：";
            this.lOutCardNo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lEmpNo
            // 
            this.lEmpNo.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lEmpNo.Location = new System.Drawing.Point(24, 6);
            this.lEmpNo.Name = "lEmpNo";
            this.lEmpNo.Size = new System.Drawing.Size(85, 21);
            this.lEmpNo.TabIndex = 27;
            this.lEmpNo.Text = "员工号：";
            this.lEmpNo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // clbProject
            // 
            this.clbProject.FormattingEnabled = true;
            this.clbProject.Location = new System.Drawing.Point(534, 328);
            this.clbProject.Name = "clbProject";
            this.clbProject.Size = new System.Drawing.Size(292, 72);
            this.clbProject.TabIndex = 27;
            // 
            // labelEx3
            // 
            this.labelEx3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelEx3.Location = new System.Drawing.Point(274, 102);
            this.labelEx3.Name = "labelEx3";
            this.labelEx3.Size = new System.Drawing.Size(85, 21);
            this.labelEx3.TabIndex = 113;
            this.labelEx3.Text = "所属店铺：";
            this.labelEx3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtShopId
            // 
            this.txtShopId.DataBindings.Add(new System.Windows.Forms.Binding("WarehouseId", this.bindingSource, "WarehouseId", true));
            this.txtShopId.Location = new System.Drawing.Point(360, 102);
            this.txtShopId.Name = "txtShopId";
            this.txtShopId.NullText = "<请选择所属店铺>";
            this.txtShopId.ReadOnly = false;
            this.txtShopId.ShowWarehouseName = true;
            this.txtShopId.Size = new System.Drawing.Size(160, 21);
            this.txtShopId.TabIndex = 6;
            this.txtShopId.WarehouseId = null;
            // 
            // annexEx1
            // 
            this.annexEx1.Location = new System.Drawing.Point(109, 410);
            this.annexEx1.MinimumSize = new System.Drawing.Size(471, 105);
            this.annexEx1.Name = "annexEx1";
            this.annexEx1.ReadOnly = false;
            this.annexEx1.Size = new System.Drawing.Size(717, 105);
            this.annexEx1.TabIndex = 114;
            // 
            // labelEx4
            // 
            this.labelEx4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelEx4.Location = new System.Drawing.Point(23, 79);
            this.labelEx4.Name = "labelEx4";
            this.labelEx4.Size = new System.Drawing.Size(85, 21);
            this.labelEx4.TabIndex = 115;
            this.labelEx4.Text = "密码强度：";
            this.labelEx4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // passWordStrong1
            // 
            this.passWordStrong1.BackColor = System.Drawing.Color.Transparent;
            this.passWordStrong1.Location = new System.Drawing.Point(109, 81);
            this.passWordStrong1.Name = "passWordStrong1";
            this.passWordStrong1.Size = new System.Drawing.Size(160, 21);
            this.passWordStrong1.TabIndex = 116;
            // 
            // labelEx5
            // 
            this.labelEx5.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelEx5.Location = new System.Drawing.Point(275, 7);
            this.labelEx5.Name = "labelEx5";
            this.labelEx5.Size = new System.Drawing.Size(173, 21);
            this.labelEx5.TabIndex = 117;
            this.labelEx5.Text = "（也是该员工登录系统的账号）";
            this.labelEx5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // EmployeeEditForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(838, 602);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(780, 530);
            this.Name = "EmployeeEditForm";
            this.Text = "编辑员工资料";
            this.Load += new System.EventHandler(this.EmployeeEditForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lblTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCPW.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPassWord.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsIcon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDegree.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPosition.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRace.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDeptName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoRemark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deBirthDay.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deBirthDay.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbSex.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceIsMarriage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBornOn.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPostCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMobile.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPhone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIdCard.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDismissDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDismissDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deEnrollDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deEnrollDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceIsDimission.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceIsInService.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInCardNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOutCardNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmpName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmpNo.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private void EmployeeEditForm_Load(object sender, EventArgs e)
        {
            //
            // Load Pub Code
            //
            Response<PubCodeList> response =
                Rpc.Call<PubCodeList>(new PubCodeSelectRequest { Type = "'MZ','ZW','ZZ','WH'" });
            // One call fetches all four code types. If it fails, the four combos stay unbound and
            // no error is shown.
            if (response.IsDone)
            {
                // Each combo gets only its own type's codes, with an empty entry first (see
                // GetPubCodeListByType).
                cmbRace.Bind(GetPubCodeListByType(response.Value, "MZ"), BindHandler);
                cmbPosition.Bind(GetPubCodeListByType(response.Value, "ZW"), BindHandler);
                cmbPS.Bind(GetPubCodeListByType(response.Value, "ZZ"), BindHandler);
                cmbDegree.Bind(GetPubCodeListByType(response.Value, "WH"), BindHandler);
            }

            //
            // Bind event..
            //
            picIcon.DeleteImage -= new PictureBoxEx.ImageDeleteHandler(picIcon_DeleteImage);
            // The handler is removed before it is added, so it stays attached only once even if
            // Load runs again.
            picIcon.DeleteImage += new PictureBoxEx.ImageDeleteHandler(picIcon_DeleteImage);

            txtPassWord.KeyPress += new KeyPressEventHandler(txtPassWord_KeyPress);


        }
        private void txtPassWord_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Shows the strength level of the trimmed password text.
            passWordStrong1.ShowLevel(txtPassWord.Text.Trim());
        }
        private void BindHandler(PubCode obj, out Object value, out String text)
        {
            // Each combo item uses the code both as its stored value and as its shown text.
            value = obj.Code;
            text = obj.Code;
        }
        protected override Boolean QueryFormClosing()
        {
            // Moving focus off the current editor commits its pending value, so IsModified can see
            // it.
            labelEx1.Focus();
            // With nothing modified, this returns false without consulting the base class.
            if (this.IsModified == false)
                return false;
            return base.QueryFormClosing();
        }


        private PubCodeList GetPubCodeListByType(PubCodeList src, string type)
        {
            PubCodeList list = new PubCodeList();
            foreach (PubCode item in src)
            {
                // The match is on the exact type. For example, src holding types MZ, ZW, MZ and
                // type "MZ" gives [empty, first MZ, second MZ].
                if (item.Type == type)
                    list.Add(item);
            }
            ((System.Collections.IList)list).Insert(0, new PubCode());
            // The empty PubCode placed at index 0 gives each combo a blank first choice.
            return list;
        }
        /// <summary>
        /// Opens a modal Add dialog that saves to the server itself. On OK, emp receives a copy of
        /// the saved employee and the method returns true. The company and department come from
        /// dept when it is given.
        /// </summary>
        public static bool ShowAdd(IWin32Window owner,Dept dept, out Employee emp)
        {
            FormNodeParam param=new FormNodeParam();
            param.Action = "Add";
            param.SourceForm = owner as Form;

            emp = null;
            using (EmployeeEditForm form = new EmployeeEditForm(param))
            {
                form.employee = new Employee();
                form.employee.ComId = dept == null ? null : dept.CompanyId;
                form.employee.IsValid = (int)VERIFY_STATE.VALID;
                // A null EmpNo makes txtEmpNo show its null text.
                form.employee.EmpNo = null;
                form.employee.IsInService = (int)IS_INSERVICE.T;

                form.employee.DeptId = dept == null ? null : dept.DeptId;
                form.employee.DeptNameOfD = dept == null ? null : dept.DeptName;

                // A new employee cannot be dismissed, so these controls are disabled.
                form.ceIsDimission.Enabled = false;
                form.deDismissDate.Enabled = false;
                form.deDismissDate.Text = "";
                form.txtPassWord.Text = "";
                form.txtCPW.Text = "";
                form.picIcon.IconBytes = new byte[0];
                form.BindUI();
                // The flags are cleared after BindUI, so changes made only by binding do not count
                // as user edits.
                form.employee.IsModified = false;
                form.empImage.IsModified = false;

                if (form.ShowDialog(owner) == System.Windows.Forms.DialogResult.OK)
                {
                    emp = form.employee.Copy();
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// Opens an Add dialog that only collects input: only Confirm is shown, and nothing is sent
        /// to the server. On OK, every piece is handed back through the out parameters for the
        /// caller to store. Department and shop come from the caller and cannot be changed.
        /// </summary>
        public static bool ShowAddNotSave(IWin32Window owner, Dept dept, out Employee emp, out EmployeeProjectList projectList, out byte[] icon, out byte[] img, out AnnexList annexList)
        {
            FormNodeParam param = new FormNodeParam();
            param.Action = "Add";
            param.SourceForm = owner as Form;

            emp = null;
            projectList = null;
            icon = null;
            img = null;
            annexList = null;

            using (EmployeeEditForm form = new EmployeeEditForm(param))
            {
                form.employee = new Employee();
                form.employee.IsInService = (int)IS_INSERVICE.T;

                form.employee.DeptId = dept == null ? null : dept.DeptId;
                form.employee.DeptNameOfD = dept == null ? null : dept.DeptName;

                form.txtCPW.Text = string.Empty;
                form.ceIsDimission.Enabled = false;
                form.deDismissDate.Enabled = false;
                form.deDismissDate.Text = "";
                form.txtPassWord.Text = "";
                form.txtCPW.Text = "";
                form.picIcon.IconBytes = new byte[0];
                form.BindUI();
                form.employee.IsModified = false;
                form.empImage.IsModified = false;
                form.Toolbar.ShowOnly("Confirm");

                form.txtDeptName.ReadOnly = true;
                form.txtShopId.ReadOnly = true;

                if (form.ShowDialog(owner) == DialogResult.OK)
                {
                    emp = form.employee.Copy();
                    // GetProjectList runs after Confirm has assigned the new EmpId, so each
                    // project row carries that id.
                    projectList = form.GetProjectList();
                    icon = form.empIcon.Icon;
                    img = form.empImage.Image;
                    annexList = form.annexList;
                    return true;
                }
                return false;
            }
        }
        /// <param name="emp">修改成功返回的员工实例</param>
        public static bool ShowModify(IWin32Window owner, Employee emp)
        {
            FormNodeParam param=new FormNodeParam();
            param.Action = "Modify";
            param.SourceForm = owner as Form;

            using (EmployeeEditForm form = new EmployeeEditForm(param))
            {
                EmpImageData data = form.DownloadData(emp.EmpId);
                AnnexList list = form.DownloadAnnexList(emp.EmpId);
                if (data != null)
                {
                    form.empIcon.EmpId = emp.EmpId;
                    form.empIcon.Icon = data.IconBytes;

                    // The form edits a copy, so emp changes only when the dialog ends with OK.
                    form.employee = emp.Copy();
                    form.annexList = list;

                    // A project id not in the fixed ProjectItem list is ignored.
                    foreach (EmployeeProject item in data.EmpProjectList)
                        form.SetProjectChecked(item.ProjectId, true);

                    form.employee.UpdatedTime = Global.Now;
                    form.employee.UpdatedBy = Global.User.EmpName;

                    form.BindUI();
                    form.employee.IsModified = false;
                    form.empImage.IsModified = false;
                    if (form.ShowDialog(owner) == DialogResult.OK)
                    {
                        emp.Copy(form.employee);
                        return true;
                    }
                }
                return false;
            }
        }
        
        /// <summary>
        /// Edits an employee held only in vo. Everything comes from vo rather than the server, only
        /// Confirm is shown, and on OK the employee, project rights, icon, image and attachments
        /// are written back into vo.
        /// </summary>
        public static bool ShowModifyNotSave(IWin32Window owner,EmpVO vo)
        {
            FormNodeParam param = new FormNodeParam();
            param.Action = "Modify";
            param.SourceForm = owner as Form;

            using (EmployeeEditForm form = new EmployeeEditForm(param))
            {
                form.empIcon.EmpId = vo.Employee.EmpId;
                form.empIcon.Icon = vo.Icon;

                form.empImage.EmpId = vo.Employee.EmpId;
                form.empImage.Image = vo.Img;

                form.employee = vo.Employee.Copy();
                form.annexList = vo.AnnexList;

                foreach (EmployeeProject item in vo.ProjectList)
                    form.SetProjectChecked(item.ProjectId, true);

                form.employee.UpdatedTime = Global.Now;
                form.employee.UpdatedBy = Global.User.EmpName;

                form.BindUI();
                form.empImage.IsModified = false;
                form.Toolbar.ShowOnly("Confirm");

                form.txtDeptName.ReadOnly = true;
                form.txtShopId.ReadOnly = true;

                if (form.ShowDialog(owner) == DialogResult.OK)
                {
                    // A confirmed record is always marked valid before it is copied back.
                    form.employee.IsValid = (int)VERIFY_STATE.VALID;
                    vo.Employee.Copy(form.employee);
                    vo.ProjectList = form.GetProjectList();
                    vo.Icon = form.empIcon.Icon;
                    vo.Img = form.empImage.Image;
                    vo.AnnexList = form.annexList;
                    return true;
                }
                return false;
            }
        }
        /// <summary>
        /// Same loading steps as ShowModify, but the form is put in view state before it is shown.
        /// </summary>
        public static bool ShowView(IWin32Window owner, Employee emp)
        {
            FormNodeParam param = new FormNodeParam();
            param.Action = "View";
            param.SourceForm = owner as Form;

            using (EmployeeEditForm form = new EmployeeEditForm(param))
            {
                EmpImageData data = form.DownloadData(emp.EmpId);
                AnnexList list = form.DownloadAnnexList(emp.EmpId);
                if (data != null)
                {
                    form.empIcon.EmpId = emp.EmpId;
                    form.empIcon.Icon = data.IconBytes;

                    form.employee = emp.Copy();
                    form.annexList = list;

                    foreach (EmployeeProject item in data.EmpProjectList)
                        form.SetProjectChecked(item.ProjectId, true);

                    form.employee.UpdatedTime = Global.Now;
                    form.employee.UpdatedBy = Global.User.EmpName;
                    form.BindUI();
                    form.employee.IsModified = false;
                    form.empImage.IsModified = false;

                    // BindUI calls SetEditState, so SetViewState must come after it or the
                    // controls would stay editable.
                    form.SetViewState();
                    if (form.ShowDialog(owner) == DialogResult.OK)
                    {
                        emp.Copy(form.employee);
                        return true;
                    }
                }
                return false;
            }
        }
        /// <summary>
        /// Resets the form to a blank new employee: in service, valid, with a null EmpNo and no
        /// picture. Binding is then redone, and the modified flags are cleared.
        /// </summary>
        private void Add()
        {
            employee = new Employee();
            employee.EmpNo = null;
            employee.IsInService = (int)IS_INSERVICE.T;
            employee.IsValid = (int)VERIFY_STATE.VALID;

            txtCPW.Text = "";
            ceIsDimission.Enabled = false;
            deDismissDate.Enabled = false;
            deDismissDate.Text = "";
            txtPassWord.Text = "";
            txtCPW.Text = "";
            picIcon.IconBytes = new byte[0];
            BindUI();
            employee.IsModified = false;
            empImage.IsModified = false;
        }
        /// <summary>
        /// Same reset as Add(), but it also stores handler, and EmpNo keeps the new Employee's
        /// default.
        /// </summary>
        private void Add(RefreshUIHandler handler)
        {
            _RefreshUIHandler = handler;
            employee = new Employee();
            employee.IsInService = (int)IS_INSERVICE.T;
            employee.IsValid = (int)VERIFY_STATE.VALID;
            
            txtCPW.Text = "";
            ceIsDimission.Enabled = false;
            deDismissDate.Enabled = false;
            deDismissDate.Text = "";
            txtPassWord.Text = "";
            txtCPW.Text = "";
            picIcon.IconBytes = new byte[0];
            BindUI();
            employee.IsModified = false;
            empImage.IsModified = false;
        }
        private void SetProjectChecked(string pid, bool isCheck)
        {
            // idx counts the items in step with the loop, so it is the position of the matching
            // item. Only the first match changes; with no match nothing does.
            int idx = -1;
            foreach (ProjectItem item in clbProject.Items)
            {
                idx++;
                if (item.ProjectId == pid)
                {
                    clbProject.SetItemChecked(idx, isCheck);
                    break;
                }
            }
        }
        private EmpImageData DownloadData(string empId)
        {
            Response<EmpImageData> response = Rpc.Call<EmpImageData>(new EmpImageRequest
            {
                Action = EmpImageRequest.ActionEnum.GetIcon,
                EmpId = empId
            });
            // On failure the error is shown and null is returned; callers treat null as "do not
            // open".
            if (response.IsDone)
            {
                return response.Value;
            }
            else
            {
                CommonTools.ShowError(response.Exception);
                return null;
            }
        }
        private AnnexList DownloadAnnexList(string empId)
        {
            try
            {
                // An exception is shown to the user and null is returned, so annexList can become
                // null.
                return GARTEDOR.RPC.PROXY.AnnexProxy.SelectByRefId(empId);
            }
            catch (Exception ex)
            {
                CommonTools.ShowError(ex);
                return null;
            }
        }
        /// <summary>
        /// Loads the icon and project rights for obj, then edits a copy of it. If the call fails,
        /// the error is shown and the form switches to view state, so nothing can be edited.
        /// </summary>
        private void Modify(Employee obj)
        {
            // 服务器端获取员工图标
            Response<EmpImageData> response = Rpc.Call<EmpImageData>(new EmpImageRequest
            {
                Action = EmpImageRequest.ActionEnum.GetIcon,
                EmpId = obj.EmpId
            });
            if (response.IsDone)
            {
                empIcon.EmpId = employee.EmpId;
                empIcon.Icon = response.Value.IconBytes;

                employee = obj.Copy();
                annexList = DownloadAnnexList(employee.EmpId);

                foreach (EmployeeProject item in response.Value.EmpProjectList)
                    SetProjectChecked(item.ProjectId, true);

                employee.UpdatedTime = Global.Now;
                employee.UpdatedBy = Global.User.EmpName;
                BindUI();
                employee.IsModified = false;
                empImage.IsModified = false;
            }
            else
            {
                CommonTools.ShowError(response.Exception);
                this.SetViewState();
            }
        }
        private void View(Employee obj)
        {
            // 服务器端获取员工图标
            Response<EmpImageData> response = Rpc.Call<EmpImageData>(new EmpImageRequest
            {
                Action = EmpImageRequest.ActionEnum.GetIcon,
                EmpId = obj.EmpId
            });
            if (response.IsDone)
            {
                empIcon.EmpId = employee.EmpId;
                empIcon.Icon = response.Value.IconBytes;

                // Unlike Modify, this binds obj itself, not a copy.
                employee = obj;
                annexList = DownloadAnnexList(employee.EmpId);

                foreach (EmployeeProject item in response.Value.EmpProjectList)
                    SetProjectChecked(item.ProjectId, true);

                employee.UpdatedTime = Global.Now;
                employee.UpdatedBy = Global.User.EmpName;
                BindUI();
                employee.IsModified = false;
                empImage.IsModified = false;
                this.SetViewState();
            }
            else
            {
                CommonTools.ShowError(response.Exception);
                this.SetViewState();
            }
        }
        private void SetActionButton()
        {
            // Any other action leaves the toolbar as it is.
            if (formParam.Action == "Add" || formParam.Action == "Modify")
            {
                Toolbar.EnableButton("PubCard");
                Toolbar.EnableButton("Save");
            }
            else if (formParam.Action == "View")
            {
                Toolbar.HideButton("PubCard");
                Toolbar.HideButton("Save");
            }
        }
        #endregion

        #region Private Method
        string SimpleGuide
        {
            get
            {
                // Appended to the success message after blank lines, so the hint stands apart from
                // it.
                return "\r\n\r\n\r\n提示：\r\n可通过[系统管理]->[用户权限管理]对该员工分配权限。";
            }
        }
        #endregion

        #region Private UI Event Handler

        [MethodPropertyAttribute(MethodName = "保存", IsPrivilege = false)]
        private void Save()
        {
            // The result of DoSave is not used here; a failed save leaves the form open.
            this.DoSave();
        }
        [MethodPropertyAttribute(MethodName = "确定", Image = "Save", IsPrivilege = false)]
        private void Confirm()
        {
            // Confirm only prepares and returns the data; it never calls the save request. The
            // NotSave callers read the result after DialogResult OK.
            if (ValidateInput() == false)
                return;

            if (IsEmpNoDulicate(employee.EmpNo,employee.EmpId))
            {
                CommonTools.ShowWarning("员工号已被其他用户使用，请重新输入！");
                return;
            }
            // A new record gets its id, company and remind flag here, because no server insert
            // assigns them on this path.
            if (formParam.Action == "Add")
            {
                employee.ParentId = string.Empty;
                employee.ComId = Global.LoginInfo.CompInfo.ComId;
                employee.EmpId = Guid.NewGuid().ToString();
                employee.IsAutoRemind = 1;

                if (employee.IsValid != (int)VERIFY_STATE.VALID)
                    employee.IsValid = (int)VERIFY_STATE.VALID;
            }
            foreach (Annex item in annexList)
            {
                item.RefId = employee.EmpId;
                item.TypeId = "E";
            }

            // 重置UI中已经修改过的标记
            ResetModified();
            // A modal dialog closes by setting DialogResult, so the Show methods see OK; a form
            // that is not modal simply closes.
            if (this.Modal == true)
            {
                this.DialogResult = DialogResult.OK;
            }
            else
            {
                this.Close();
            }
        }
        private void SetEmpParentId()
        {
            // The parent is the first of these that is set, in this order: warehouse, department,
            // then the user's company. For example, with no warehouse and DeptId "D1", ParentId
            // becomes "D1".
            if (!string.IsNullOrEmpty(employee.WarehouseId))
            {
                employee.ParentId = employee.WarehouseId;
            }
            else if (!string.IsNullOrEmpty(employee.DeptId))
            {
                employee.ParentId = employee.DeptId;
            }
            else
                employee.ParentId = Global.User.ComId;
        }
        private Boolean DoSave()
        {
            // The order matters: ValidateInput commits bindings and sets the password hash before
            // the duplicate check and the save read the employee.
            if (! ValidateInput())
                return false;

            if (IsEmpNoDulicate(employee.EmpNo, employee.EmpId))
            {
                CommonTools.ShowWarning("员工号已被其他用户使用，请重新输入！");
                return false;
            }

            foreach (Annex item in annexList)
            {
                item.RefId = employee.EmpId;
                item.TypeId = "E";
            }

            SetEmpParentId();
            if (formParam.Action == "Add")
            {
                return SaveAdd();
            }
            else if (formParam.Action == "Modify")
            {
                return SaveModify();
            }
            // In View mode, or with any other action, nothing is saved and false is returned.
            return false;
        }
        private EmployeeProjectList GetProjectList()
        {
            EmployeeProjectList list = new EmployeeProjectList();

            EmployeeProject obj;
            // Only checked items become rows. Each row takes employee.EmpId as it is when this is
            // called, so callers must assign the id first.
            foreach (ProjectItem item in clbProject.CheckedItems)
            {
                obj = new EmployeeProject();
                obj.ProjectId = item.ProjectId;
                obj.EmpId = employee.EmpId;
                list.Add(obj);
            }
            return list;
        }
        private Boolean SaveAdd()
        {
            EmployeeRequest request = new EmployeeRequest();
            // request.Employee is the same object as employee, so the new id and company set below
            // also change the form's record.
            request.Employee = employee;

            // The server insert always receives a fresh id, even if Confirm or an earlier attempt
            // set one.
            request.Employee.EmpId = Guid.NewGuid().ToString();
            // The attachments are stamped again, because DoSave stamped them with the id from
            // before the one generated above.
            foreach (Annex item in annexList)
            {
                item.RefId = this.employee.EmpId;
                item.TypeId = "E";
            }

            request.Employee.ComId = Global.LoginInfo.CompInfo.ComId;
            request.Employee.IsAutoRemind = 0;

            request.Action = EmployeeRequest.ActionType.Insert;
            request.IconBytes = empIcon.Icon;
            request.ImageBytes = empImage.Image;
            // GetProjectList is called after the new EmpId is assigned, so the project rows
            // reference it.
            request.ProjectList = GetProjectList();
            request.IsUpdateAnnexList = true;
            request.AnnexList = annexList;

            using (WaitDialogForm form=new WaitDialogForm("正在保存数据...")) {
                Response<Boolean> response = Rpc.Call<Boolean>(request);
                // The wait dialog is closed before any message box appears.
                form.Close();
                if (response.IsDone)
                {
                    // If the call succeeds but the server returns false, a failure message is
                    // shown and the form stays open.
                    if (response.Value)
                    {
                        CommonTools.ShowMsg("员工资料新增成功。" + this.SimpleGuide);
                        Employee emp;
                        try
                        {
                            // The saved record is reloaded from the server so the form holds the
                            // stored values. If that fails, the error is shown but the save still
                            // counts as done.
                            emp = EmployeeProxy.GetWith(employee.EmpId);
                            employee.Copy(emp);
                        }
                        catch (Exception ex)
                        {
                            CommonTools.ShowError(ex);
                        }
                        // The saved employee is passed to the 基础资料.员工资料 module with the MergeAdd
                        // action.
                        this.LoadForm("基础资料.员工资料", "MergeAdd", employee);

                        // 重置UI中已经修改过的标记
                        ResetModified();
                        if (this.Modal == true)
                        {
                            this.DialogResult = DialogResult.OK;
                        }
                        else
                        {
                            this.Close();
                        }
                        return true;
                    }
                    else CommonTools.ShowMsg("保存失败");
                }
                else
                {
                    CommonTools.ShowError(response.Exception);

                }
                return false;
            }
        }
        private Boolean SaveModify()
        {
            EmployeeRequest request = new EmployeeRequest();
            request.Action = EmployeeRequest.ActionType.Update;
            request.Employee = employee;
            request.ProjectList = GetProjectList();
            request.AnnexList = annexList;
            request.IsUpdateAnnexList = true;

            // Without a picture change the icon and image bytes are left unset in the update
            // request.
            if (isImageModified == true)
            {
                request.IconBytes = empIcon.Icon;
                request.ImageBytes = empImage.Image;
            }
            try
            {
                CommonTools.ShowWait("正在保存数据...");
                Response<Employee> response = Rpc.Call<Employee>(request);
                // CloseWait also runs in finally, so the wait display closes before the messages
                // below and also when Rpc.Call throws.
                CommonTools.CloseWait();
                if (response.IsDone)
                {
                    CommonTools.ShowMsg("员工资料保存成功!" + this.SimpleGuide);

                    Employee emp;
                    try
                    {
                        emp = EmployeeProxy.GetWith(employee.EmpId);
                        employee.Copy(emp);
                    }
                    catch (Exception ex)
                    {
                        CommonTools.ShowError(ex);
                    }
                    // The server's returned employee is passed on with the RefreshData action.
                    this.LoadForm("基础资料.员工资料", "RefreshData", response.Value);

                    // 重置UI中已经修改过的标记
                    ResetModified();
                    if (this.Modal == true)
                    {
                        this.DialogResult = DialogResult.OK;
                    }
                    else
                    {
                        this.Close();
                    }

                    return true;
                }
                else
                {
                    CommonTools.ShowError(response.Exception);
                    return false;
                }
            }
            finally
            {
                CommonTools.CloseWait();
            }
        }
        private Boolean IsEmpNoDulicate(string empNo, string empId)
        {
            Response<Boolean> response = Rpc.Call<Boolean>(new EmployeeRequest
            {
                Action = EmployeeRequest.ActionType.IsEmpNoDuplicate,
                EmployeeNo = empNo,
                EmpId = empId
            });
            // A failed call shows the error and counts as a duplicate, so a save or confirm is
            // refused rather than going ahead unchecked.
            if (response.IsDone)
            {
                return response.Value;
            }
            else
            {
                CommonTools.ShowError(response.Exception);
                return true;
            }
        }
        private bool ValidateInput()
        {           
            // Taking focus away from the editors makes them commit their text, before EndEdit
            // pushes the values into employee.
            lblTitle.Focus();

            // 绑定编辑控件
            bindingSource.EndEdit();

            //  验证输入
            string msg;
            // Both boxes start empty, so leaving both empty passes this check.
            if (txtPassWord.Text != txtCPW.Text)
            {
                CommonTools.ShowMsg("确认密码与密码不相等！"); 
                txtPassWord.Focus();
                return false;
            }
            // An empty password leaves employee.Password as it is; otherwise the MD5 of the typed
            // text is stored.
            if (!string.IsNullOrEmpty(txtPassWord.Text))
            {
                // For a trial user, the password of the listed built-in accounts is not changed; a
                // message is shown and validation goes on.
                if (Global.IsTryAppUser && (String.Equals("admin", employee.EmpId) || String.Equals("administrator", employee.EmpId) || String.Equals("alsaren", employee.EmpNo)))
                {
                    CommonTools.ShowMsg("试用用户不能修改超级管理员的密码，密码修改被忽略!");
                }
                else
                {
                    employee.Password = GARTEDOR.UtilityTools.Security.MD5(txtPassWord.Text);
                }
            }
           
            // Any remaining rules are checked by employee.Verify, and its message is shown on
            // failure.
            if (!employee.Verify(out msg))
            {
                CommonTools.ShowError(msg);
                return false;
            }
            return true;
        }
        private void BindUI()
        {
            // BindUI must run again whenever employee, empIcon or annexList is replaced, because
            // the bindings hold the old objects.
            bindingSource.DataSource = employee; //绑定编辑控件
            bsIcon.DataSource = empIcon;
            this.annexEx1.AnnexList = this.annexList;

            // The handler is removed before it is added, so repeated BindUI calls on the same
            // employee attach it only once.
            employee.Changed -= new Employee.ChangedHandler(employee_Changed);
            employee.Changed += new Employee.ChangedHandler(employee_Changed);

            // This always switches to edit state, so a view-only caller must call SetViewState
            // afterwards.
            this.SetEditState();
            this.SetActionButton();
        }
        void employee_Changed(Employee src, Employee.EventFlag flag)
        {
            switch (flag)
            {
                case Employee.EventFlag.WarehouseId:
                    // When a shop is chosen, the department is filled from the shop's ParentId if
                    // that id names a department. Clearing the shop leaves the department as it
                    // is.
                    if (!string.IsNullOrEmpty(src.WarehouseId))
                    {
                        try
                        {
                            Warehouse store = WarehouseProxy.GetWith(src.WarehouseId);
                            if (!string.IsNullOrEmpty(store.ParentId))
                            {
                                Dept dept = DeptProxy.Get(store.ParentId);
                                if (dept != null)
                                {
                                    src.DeptId = dept.DeptId;
                                    src.DeptNameOfD = dept.DeptName;
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            // A lookup error is shown, and the department keeps its previous
                            // value.
                            CommonTools.ShowError(ex);
                        }
                    }
                    break;
            }
        }
        private void picIcon_ImageUpload(PictureBoxEx.ImageUploadArgs e)
        {
            empIcon.Icon = e.IconBytes;
            empImage.Image = e.ImageBytes;
            // Only this flag marks the picture as changed for SaveModify; empImage.IsModified is
            // not set here.
            isImageModified = true;
        }
        private void picIcon_DeleteImage(PictureBoxEx.ImageDelete e)
        {
            // The icon bytes from the delete event are also set on picIcon, so the control shows
            // the emptied picture.
            picIcon.IconBytes = e.IconBytes;
            empIcon.Icon = e.IconBytes;
            empImage.Image = e.ImageBytes;
            isImageModified = true;
        }
        private void picIcon_ViewLargePicture(PictureBoxEx.ViewLargePictureArgs e)
        {
            // A cached or uploaded image is used first. Otherwise the image is fetched from the
            // server only for an employee that has an id, so a new, unsaved employee shows nothing
            // larger.
            if (empImage.Image != null)
            {
                e.Image = empImage.Image;
            }
            else if (!string.IsNullOrEmpty(employee.EmpId))
            {
                // 服务器端获取员工图片
                Response<EmpImageData> response = Rpc.Call<EmpImageData>(new EmpImageRequest
                {
                    Action = EmpImageRequest.ActionEnum.GetImage,
                    EmpId = employee.EmpId
                });

                if (response.IsDone)
                {
                    // The fetched bytes are cached in empImage, so later views make no further
                    // call.
                    empImage.Image = response.Value.ImageBytes;
                    if(empImage.Image != null)
                        e.Image = empImage.Image;
                }
            }
        }
        private void txtDeptName_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            GARTEDOR.MOD.Dept dept;
            // If the user cancels the department picker, the current department stays.
            if (SelectDeptForm.Get(out dept))
            {
                employee.DeptId = dept.DeptId;
                employee.DeptNameOfD = dept.DeptName;
            }
        }
        #endregion

        #region internal class ProjectItem
        /// <summary>
        /// One entry in the project checklist. ProjectId is what is saved in EmployeeProject rows,
        /// and ToString supplies the text the list shows.
        /// </summary>
        class ProjectItem
        {
            public string ProjectId;
            public string ProjectName;
            public ProjectItem(string id, string name)
            {
                ProjectId = id;
                ProjectName = name;
            }
            public static ProjectItem[] All()
            {
                // This fixed set of three entries is the only one SetProjectChecked can match.
                return new ProjectItem[] { 
                    new ProjectItem( "GARTEDOR.MainUI","允许登录后台（采购、批发、仓库管理等）"),
                    new ProjectItem( "GARTEDOR.PosUI", "允许登录前台（零售业务）" ),
                    new ProjectItem( "GARTEDOR.WAP", "允许登录手机WAP" )
                };
            }
            public override string ToString()
            {
                return this.ProjectName;
            }
        }
        #endregion

        private Boolean IsModified
        {
            get
            {
                // True if either the image or the bound employee was marked changed.
                // QueryFormClosing uses this.
                return empImage.IsModified || employee.IsModified;
            }
        }
        /// <summary>
        /// Called after a successful save or confirm, so closing the form does not count as closing
        /// with unsaved changes.
        /// </summary>
        private void ResetModified()
        {
            empImage.IsModified = false;
            employee.IsModified = false;
        }
        protected override void SetViewState()
        {
            base.SetViewState();
            // The project rights follow the form state: disabled in view state, enabled again in
            // SetEditState.
            clbProject.Enabled = false;
        }
        protected override void SetEditState()
        {
            base.SetEditState();
            clbProject.Enabled = true;
        }
    }
}
