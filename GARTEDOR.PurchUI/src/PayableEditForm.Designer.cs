namespace GARTEDOR.PurchUI {
 partial class PayableEditForm {
  /// <summary>
  /// 必需的设计器变量。
  /// </summary>
  private System.ComponentModel.IContainer components = null;

  /// <summary>
  /// 清理所有正在使用的资源。
  /// </summary>
  /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
  protected override void Dispose(bool disposing) {
   if (disposing && (components != null)) {
    components.Dispose();
   }
   base.Dispose(disposing);
  }

  #region 组件设计器生成的代码

  /// <summary>
  /// 设计器支持所需的方法 - 不要
  /// 使用代码编辑器修改此方法的内容。
  /// </summary>
  private void InitializeComponent() {
   this.components = new System.ComponentModel.Container();
   this.pcBillInfo = new DevExpress.XtraEditors.PanelControl();
   this.labelEx15 = new GARTEDOR.UtilityControls.LabelEx();
   this.txtCreatedBy = new GARTEDOR.UtilityControls.TextEditEx();
   this.labelEx14 = new GARTEDOR.UtilityControls.LabelEx();
   this.pcPayableInfo = new DevExpress.XtraEditors.PanelControl();
   this.txtEstaMoney = new GARTEDOR.UtilityControls.SpinEditEx();
   this.deLastPayDate = new GARTEDOR.UtilityControls.DateEditEx(this.components);
   this.txtRemark = new GARTEDOR.UtilityControls.MemoEditEx();
   this.beSupplierNo = new GARTEDOR.SelectData.SupplierButtonEdit(this.components);
   this.deEstaDate = new GARTEDOR.UtilityControls.DateEditEx(this.components);
   this.labelEx4 = new GARTEDOR.UtilityControls.LabelEx();
   this.labelEx2 = new GARTEDOR.UtilityControls.LabelEx();
   this.textEditEx3 = new GARTEDOR.UtilityControls.TextEditEx();
   this.labelEx16 = new GARTEDOR.UtilityControls.LabelEx();
   this.labelEx17 = new GARTEDOR.UtilityControls.LabelEx();
   this.lblIoBillNo = new GARTEDOR.UtilityControls.LabelEx();
   this.txtIoBillNo = new GARTEDOR.UtilityControls.TextEditEx();
   this.labelEx1 = new GARTEDOR.UtilityControls.LabelEx();
   this.textEditEx2 = new GARTEDOR.UtilityControls.TextEditEx();
   this.txtPayableNo = new GARTEDOR.UtilityControls.TextEditEx();
   this.labelEx3 = new GARTEDOR.UtilityControls.LabelEx();
   this.labelEx5 = new GARTEDOR.UtilityControls.LabelEx();
   this.textEditEx1 = new GARTEDOR.UtilityControls.TextEditEx();
   this.textEditEx4 = new GARTEDOR.UtilityControls.TextEditEx();
   this.labelEx6 = new GARTEDOR.UtilityControls.LabelEx();
   this.labelEx7 = new GARTEDOR.UtilityControls.LabelEx();
   this.textEditEx5 = new GARTEDOR.UtilityControls.TextEditEx();
   this.textEditEx6 = new GARTEDOR.UtilityControls.TextEditEx();
   this.textEditEx7 = new GARTEDOR.UtilityControls.TextEditEx();
   this.labelEx8 = new GARTEDOR.UtilityControls.LabelEx();
   this.labelEx9 = new GARTEDOR.UtilityControls.LabelEx();
   ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
   ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
   this.pnlBase.SuspendLayout();
   ((System.ComponentModel.ISupportInitialize)(this.lblTitle)).BeginInit();
   ((System.ComponentModel.ISupportInitialize)(this.pcBillInfo)).BeginInit();
   this.pcBillInfo.SuspendLayout();
   ((System.ComponentModel.ISupportInitialize)(this.txtCreatedBy.Properties)).BeginInit();
   ((System.ComponentModel.ISupportInitialize)(this.pcPayableInfo)).BeginInit();
   this.pcPayableInfo.SuspendLayout();
   ((System.ComponentModel.ISupportInitialize)(this.txtEstaMoney.Properties)).BeginInit();
   ((System.ComponentModel.ISupportInitialize)(this.deLastPayDate.Properties.VistaTimeProperties)).BeginInit();
   ((System.ComponentModel.ISupportInitialize)(this.deLastPayDate.Properties)).BeginInit();
   ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).BeginInit();
   ((System.ComponentModel.ISupportInitialize)(this.beSupplierNo.Properties)).BeginInit();
   ((System.ComponentModel.ISupportInitialize)(this.deEstaDate.Properties.VistaTimeProperties)).BeginInit();
   ((System.ComponentModel.ISupportInitialize)(this.deEstaDate.Properties)).BeginInit();
   ((System.ComponentModel.ISupportInitialize)(this.textEditEx3.Properties)).BeginInit();
   ((System.ComponentModel.ISupportInitialize)(this.txtIoBillNo.Properties)).BeginInit();
   ((System.ComponentModel.ISupportInitialize)(this.textEditEx2.Properties)).BeginInit();
   ((System.ComponentModel.ISupportInitialize)(this.txtPayableNo.Properties)).BeginInit();
   ((System.ComponentModel.ISupportInitialize)(this.textEditEx1.Properties)).BeginInit();
   ((System.ComponentModel.ISupportInitialize)(this.textEditEx4.Properties)).BeginInit();
   ((System.ComponentModel.ISupportInitialize)(this.textEditEx5.Properties)).BeginInit();
   ((System.ComponentModel.ISupportInitialize)(this.textEditEx6.Properties)).BeginInit();
   ((System.ComponentModel.ISupportInitialize)(this.textEditEx7.Properties)).BeginInit();
   this.SuspendLayout();
   // 
   // bindingSource
   // 
   this.bindingSource.DataSource = typeof(GARTEDOR.MOD.PayableList);
   // 
   // pnlBase
   // 
   this.pnlBase.Controls.Add(this.pcBillInfo);
   this.pnlBase.Controls.Add(this.pcPayableInfo);
   this.pnlBase.Location = new System.Drawing.Point(0, 78);
   this.pnlBase.Size = new System.Drawing.Size(523, 269);
   this.pnlBase.TabIndex = 1;
   // 
   // lblTitle
   // 
   this.lblTitle.Caption = "应付账单";
   this.lblTitle.Location = new System.Drawing.Point(0, 34);
   this.lblTitle.Size = new System.Drawing.Size(523, 44);
   this.lblTitle.TabIndex = 0;
   // 
   // pcBillInfo
   // 
   this.pcBillInfo.Controls.Add(this.labelEx7);
   this.pcBillInfo.Controls.Add(this.labelEx6);
   this.pcBillInfo.Controls.Add(this.labelEx15);
   this.pcBillInfo.Controls.Add(this.textEditEx4);
   this.pcBillInfo.Controls.Add(this.textEditEx1);
   this.pcBillInfo.Controls.Add(this.textEditEx7);
   this.pcBillInfo.Controls.Add(this.textEditEx6);
   this.pcBillInfo.Controls.Add(this.textEditEx5);
   this.pcBillInfo.Controls.Add(this.txtCreatedBy);
   this.pcBillInfo.Controls.Add(this.labelEx9);
   this.pcBillInfo.Controls.Add(this.labelEx8);
   this.pcBillInfo.Controls.Add(this.labelEx14);
   this.pcBillInfo.Dock = System.Windows.Forms.DockStyle.Fill;
   this.pcBillInfo.Location = new System.Drawing.Point(0, 182);
   this.pcBillInfo.Name = "pcBillInfo";
   this.pcBillInfo.Size = new System.Drawing.Size(523, 87);
   this.pcBillInfo.TabIndex = 1;
   // 
   // labelEx15
   // 
   this.labelEx15.Location = new System.Drawing.Point(22, 7);
   this.labelEx15.Name = "labelEx15";
   this.labelEx15.Size = new System.Drawing.Size(75, 21);
   this.labelEx15.TabIndex = 0;
   this.labelEx15.Text = "建单人：";
   this.labelEx15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
   // 
   // txtCreatedBy
   // 
   this.txtCreatedBy.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "CreatedBy", true));
   this.txtCreatedBy.Enabled = false;
   this.txtCreatedBy.Location = new System.Drawing.Point(100, 7);
   this.txtCreatedBy.Name = "txtCreatedBy";
   this.txtCreatedBy.Properties.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
   this.txtCreatedBy.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
   this.txtCreatedBy.Properties.Appearance.Options.UseBackColor = true;
   this.txtCreatedBy.Properties.Appearance.Options.UseForeColor = true;
   this.txtCreatedBy.Properties.ReadOnly = true;
   this.txtCreatedBy.ReadOnly = true;
   this.txtCreatedBy.Size = new System.Drawing.Size(135, 21);
   this.txtCreatedBy.TabIndex = 0;
   // 
   // labelEx14
   // 
   this.labelEx14.Location = new System.Drawing.Point(282, 7);
   this.labelEx14.Name = "labelEx14";
   this.labelEx14.Size = new System.Drawing.Size(75, 21);
   this.labelEx14.TabIndex = 2;
   this.labelEx14.Text = "建单时间：";
   this.labelEx14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
   // 
   // pcPayableInfo
   // 
   this.pcPayableInfo.Controls.Add(this.txtEstaMoney);
   this.pcPayableInfo.Controls.Add(this.deLastPayDate);
   this.pcPayableInfo.Controls.Add(this.txtRemark);
   this.pcPayableInfo.Controls.Add(this.beSupplierNo);
   this.pcPayableInfo.Controls.Add(this.deEstaDate);
   this.pcPayableInfo.Controls.Add(this.labelEx4);
   this.pcPayableInfo.Controls.Add(this.labelEx2);
   this.pcPayableInfo.Controls.Add(this.textEditEx3);
   this.pcPayableInfo.Controls.Add(this.labelEx16);
   this.pcPayableInfo.Controls.Add(this.labelEx17);
   this.pcPayableInfo.Controls.Add(this.lblIoBillNo);
   this.pcPayableInfo.Controls.Add(this.txtIoBillNo);
   this.pcPayableInfo.Controls.Add(this.labelEx1);
   this.pcPayableInfo.Controls.Add(this.textEditEx2);
   this.pcPayableInfo.Controls.Add(this.txtPayableNo);
   this.pcPayableInfo.Controls.Add(this.labelEx3);
   this.pcPayableInfo.Controls.Add(this.labelEx5);
   this.pcPayableInfo.Dock = System.Windows.Forms.DockStyle.Top;
   this.pcPayableInfo.Location = new System.Drawing.Point(0, 0);
   this.pcPayableInfo.Name = "pcPayableInfo";
   this.pcPayableInfo.Size = new System.Drawing.Size(523, 182);
   this.pcPayableInfo.TabIndex = 0;
   // 
   // txtEstaMoney
   // 
   this.txtEstaMoney.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "EstaMoney", true));
   this.txtEstaMoney.EditValue = new decimal(new int[] {0,0,0,0});
   this.txtEstaMoney.Location = new System.Drawing.Point(359, 61);
   this.txtEstaMoney.Name = "txtEstaMoney";
   this.txtEstaMoney.Properties.Appearance.BackColor = System.Drawing.Color.White;
   this.txtEstaMoney.Properties.Appearance.Options.UseBackColor = true;
   this.txtEstaMoney.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
   this.txtEstaMoney.Properties.DisplayFormat.FormatString = "{0:c}";
   this.txtEstaMoney.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
   this.txtEstaMoney.Properties.MaxValue = new decimal(new int[] {
            10000000,
            0,
            0,
            0});
   this.txtEstaMoney.Properties.MinValue = new decimal(new int[] {
            10000000,
            0,
            0,
            -2147483648});
   this.txtEstaMoney.ReadOnly = false;
   this.txtEstaMoney.Size = new System.Drawing.Size(135, 21);
   this.txtEstaMoney.TabIndex = 20;
   // 
   // deLastPayDate
   // 
   this.deLastPayDate.DataBindings.Add(new System.Windows.Forms.Binding("DateTime", this.bindingSource, "LastPayDate", true));
   this.deLastPayDate.EditValue = null;
   this.deLastPayDate.Location = new System.Drawing.Point(359, 88);
   this.deLastPayDate.Name = "deLastPayDate";
   this.deLastPayDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
   this.deLastPayDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
   this.deLastPayDate.ReadOnly = false;
   this.deLastPayDate.Size = new System.Drawing.Size(135, 21);
   this.deLastPayDate.TabIndex = 10;
   // 
   // txtRemark
   // 
   this.txtRemark.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "Remark", true));
   this.txtRemark.Location = new System.Drawing.Point(100, 115);
   this.txtRemark.Name = "txtRemark";
   this.txtRemark.Properties.Appearance.BackColor = System.Drawing.Color.White;
   this.txtRemark.Properties.Appearance.Options.UseBackColor = true;
   this.txtRemark.ReadOnly = false;
   this.txtRemark.Size = new System.Drawing.Size(394, 60);
   this.txtRemark.TabIndex = 18;
   // 
   // beSupplierNo
   // 
   this.beSupplierNo.AlwaysShowButton = false;
   this.beSupplierNo.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "SupplierNoOfS", true));
   this.beSupplierNo.EnterMoveNextControl = true;
   this.beSupplierNo.Location = new System.Drawing.Point(100, 34);
   this.beSupplierNo.Name = "beSupplierNo";
   this.beSupplierNo.Properties.Appearance.BackColor = System.Drawing.Color.White;
   this.beSupplierNo.Properties.Appearance.Options.UseBackColor = true;
   this.beSupplierNo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
   this.beSupplierNo.Properties.MaxLength = 20;
   this.beSupplierNo.ReadOnly = false;
   this.beSupplierNo.Size = new System.Drawing.Size(135, 21);
   this.beSupplierNo.TabIndex = 8;
   this.beSupplierNo.SupplierChanged += new GARTEDOR.SelectData.SupplierButtonEdit.SupplierChangedHandler(this.beSupplierNo_SupplierChanged);
   // 
   // deEstaDate
   // 
   this.deEstaDate.DataBindings.Add(new System.Windows.Forms.Binding("DateTime", this.bindingSource, "EstaDate", true));
   this.deEstaDate.EditValue = null;
   this.deEstaDate.Location = new System.Drawing.Point(100, 88);
   this.deEstaDate.Name = "deEstaDate";
   this.deEstaDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
   this.deEstaDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
   this.deEstaDate.ReadOnly = false;
   this.deEstaDate.Size = new System.Drawing.Size(135, 21);
   this.deEstaDate.TabIndex = 9;
   // 
   // labelEx4
   // 
   this.labelEx4.Location = new System.Drawing.Point(1, 115);
   this.labelEx4.Name = "labelEx4";
   this.labelEx4.Size = new System.Drawing.Size(96, 21);
   this.labelEx4.TabIndex = 19;
   this.labelEx4.Text = "备注：";
   this.labelEx4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
   // 
   // labelEx2
   // 
   this.labelEx2.Location = new System.Drawing.Point(264, 88);
   this.labelEx2.Name = "labelEx2";
   this.labelEx2.Size = new System.Drawing.Size(93, 21);
   this.labelEx2.TabIndex = 17;
   this.labelEx2.Text = "账款到期日：";
   this.labelEx2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
   // 
   // textEditEx3
   // 
   this.textEditEx3.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "SupplierNameOfS", true));
   this.textEditEx3.Enabled = false;
   this.textEditEx3.Location = new System.Drawing.Point(241, 34);
   this.textEditEx3.Name = "textEditEx3";
   this.textEditEx3.Properties.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
   this.textEditEx3.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
   this.textEditEx3.Properties.Appearance.Options.UseBackColor = true;
   this.textEditEx3.Properties.Appearance.Options.UseForeColor = true;
   this.textEditEx3.Properties.ReadOnly = true;
   this.textEditEx3.ReadOnly = true;
   this.textEditEx3.Size = new System.Drawing.Size(253, 21);
   this.textEditEx3.TabIndex = 3;
   // 
   // labelEx16
   // 
   this.labelEx16.Location = new System.Drawing.Point(8, 61);
   this.labelEx16.Name = "labelEx16";
   this.labelEx16.Size = new System.Drawing.Size(89, 21);
   this.labelEx16.TabIndex = 10;
   this.labelEx16.Text = "立账类型：";
   this.labelEx16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
   // 
   // labelEx17
   // 
   this.labelEx17.Location = new System.Drawing.Point(22, 88);
   this.labelEx17.Name = "labelEx17";
   this.labelEx17.Size = new System.Drawing.Size(75, 21);
   this.labelEx17.TabIndex = 8;
   this.labelEx17.Text = "立账日期：";
   this.labelEx17.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
   // 
   // lblIoBillNo
   // 
   this.lblIoBillNo.Location = new System.Drawing.Point(264, 7);
   this.lblIoBillNo.Name = "lblIoBillNo";
   this.lblIoBillNo.Size = new System.Drawing.Size(93, 21);
   this.lblIoBillNo.TabIndex = 4;
   this.lblIoBillNo.Text = "出入库单号：";
   this.lblIoBillNo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
   // 
   // txtIoBillNo
   // 
   this.txtIoBillNo.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "BillNoOfI", true));
   this.txtIoBillNo.Enabled = false;
   this.txtIoBillNo.Location = new System.Drawing.Point(359, 7);
   this.txtIoBillNo.Name = "txtIoBillNo";
   this.txtIoBillNo.Properties.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
   this.txtIoBillNo.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
   this.txtIoBillNo.Properties.Appearance.Options.UseBackColor = true;
   this.txtIoBillNo.Properties.Appearance.Options.UseForeColor = true;
   this.txtIoBillNo.Properties.ReadOnly = true;
   this.txtIoBillNo.ReadOnly = true;
   this.txtIoBillNo.Size = new System.Drawing.Size(135, 21);
   this.txtIoBillNo.TabIndex = 1;
   // 
   // labelEx1
   // 
   this.labelEx1.Location = new System.Drawing.Point(4, 7);
   this.labelEx1.Name = "labelEx1";
   this.labelEx1.Size = new System.Drawing.Size(93, 21);
   this.labelEx1.TabIndex = 0;
   this.labelEx1.Text = "应付账单号：";
   this.labelEx1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
   // 
   // textEditEx2
   // 
   this.textEditEx2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "BizBillTypeNameOfA", true));
   this.textEditEx2.Enabled = false;
   this.textEditEx2.Location = new System.Drawing.Point(100, 61);
   this.textEditEx2.Name = "textEditEx2";
   this.textEditEx2.Properties.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
   this.textEditEx2.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
   this.textEditEx2.Properties.Appearance.Options.UseBackColor = true;
   this.textEditEx2.Properties.Appearance.Options.UseForeColor = true;
   this.textEditEx2.Properties.ReadOnly = true;
   this.textEditEx2.ReadOnly = true;
   this.textEditEx2.Size = new System.Drawing.Size(135, 21);
   this.textEditEx2.TabIndex = 4;
   // 
   // txtPayableNo
   // 
   this.txtPayableNo.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "payableNo", true));
   this.txtPayableNo.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "PayableNo", true));
   this.txtPayableNo.Enabled = false;
   this.txtPayableNo.Location = new System.Drawing.Point(100, 7);
   this.txtPayableNo.Name = "txtPayableNo";
   this.txtPayableNo.Properties.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
   this.txtPayableNo.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
   this.txtPayableNo.Properties.Appearance.Options.UseBackColor = true;
   this.txtPayableNo.Properties.Appearance.Options.UseForeColor = true;
   this.txtPayableNo.Properties.ReadOnly = true;
   this.txtPayableNo.ReadOnly = true;
   this.txtPayableNo.Size = new System.Drawing.Size(135, 21);
   this.txtPayableNo.TabIndex = 0;
   // 
   // labelEx3
   // 
   this.labelEx3.Location = new System.Drawing.Point(22, 34);
   this.labelEx3.Name = "labelEx3";
   this.labelEx3.Size = new System.Drawing.Size(75, 21);
   this.labelEx3.TabIndex = 2;
   this.labelEx3.Text = "供应商：";
   this.labelEx3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
   // 
   // labelEx5
   // 
   this.labelEx5.Location = new System.Drawing.Point(269, 61);
   this.labelEx5.Name = "labelEx5";
   this.labelEx5.Size = new System.Drawing.Size(88, 21);
   this.labelEx5.TabIndex = 6;
   this.labelEx5.Text = "立账金额：";
   this.labelEx5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
   // 
   // textEditEx1
   // 
   this.textEditEx1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "UpdatedBy", true));
   this.textEditEx1.Enabled = false;
   this.textEditEx1.Location = new System.Drawing.Point(100, 33);
   this.textEditEx1.Name = "textEditEx1";
   this.textEditEx1.Properties.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
   this.textEditEx1.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
   this.textEditEx1.Properties.Appearance.Options.UseBackColor = true;
   this.textEditEx1.Properties.Appearance.Options.UseForeColor = true;
   this.textEditEx1.Properties.ReadOnly = true;
   this.textEditEx1.ReadOnly = true;
   this.textEditEx1.Size = new System.Drawing.Size(135, 21);
   this.textEditEx1.TabIndex = 0;
   // 
   // textEditEx4
   // 
   this.textEditEx4.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "AuditedBy", true));
   this.textEditEx4.Enabled = false;
   this.textEditEx4.Location = new System.Drawing.Point(100, 60);
   this.textEditEx4.Name = "textEditEx4";
   this.textEditEx4.Properties.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
   this.textEditEx4.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
   this.textEditEx4.Properties.Appearance.Options.UseBackColor = true;
   this.textEditEx4.Properties.Appearance.Options.UseForeColor = true;
   this.textEditEx4.Properties.ReadOnly = true;
   this.textEditEx4.ReadOnly = true;
   this.textEditEx4.Size = new System.Drawing.Size(135, 21);
   this.textEditEx4.TabIndex = 0;
   // 
   // labelEx6
   // 
   this.labelEx6.Location = new System.Drawing.Point(12, 33);
   this.labelEx6.Name = "labelEx6";
   this.labelEx6.Size = new System.Drawing.Size(85, 21);
   this.labelEx6.TabIndex = 0;
   this.labelEx6.Text = "最后修改人：";
   this.labelEx6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
   // 
   // labelEx7
   // 
   this.labelEx7.Location = new System.Drawing.Point(22, 60);
   this.labelEx7.Name = "labelEx7";
   this.labelEx7.Size = new System.Drawing.Size(75, 21);
   this.labelEx7.TabIndex = 0;
   this.labelEx7.Text = "审核人：";
   this.labelEx7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
   // 
   // textEditEx5
   // 
   this.textEditEx5.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "CreatedTime", true));
   this.textEditEx5.Enabled = false;
   this.textEditEx5.Location = new System.Drawing.Point(359, 7);
   this.textEditEx5.Name = "textEditEx5";
   this.textEditEx5.Properties.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
   this.textEditEx5.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
   this.textEditEx5.Properties.Appearance.Options.UseBackColor = true;
   this.textEditEx5.Properties.Appearance.Options.UseForeColor = true;
   this.textEditEx5.Properties.ReadOnly = true;
   this.textEditEx5.ReadOnly = true;
   this.textEditEx5.Size = new System.Drawing.Size(135, 21);
   this.textEditEx5.TabIndex = 0;
   // 
   // textEditEx6
   // 
   this.textEditEx6.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "UpdatedTime", true));
   this.textEditEx6.Enabled = false;
   this.textEditEx6.Location = new System.Drawing.Point(359, 33);
   this.textEditEx6.Name = "textEditEx6";
   this.textEditEx6.Properties.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
   this.textEditEx6.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
   this.textEditEx6.Properties.Appearance.Options.UseBackColor = true;
   this.textEditEx6.Properties.Appearance.Options.UseForeColor = true;
   this.textEditEx6.Properties.ReadOnly = true;
   this.textEditEx6.ReadOnly = true;
   this.textEditEx6.Size = new System.Drawing.Size(135, 21);
   this.textEditEx6.TabIndex = 0;
   // 
   // textEditEx7
   // 
   this.textEditEx7.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "AuditedTime", true));
   this.textEditEx7.Enabled = false;
   this.textEditEx7.Location = new System.Drawing.Point(359, 60);
   this.textEditEx7.Name = "textEditEx7";
   this.textEditEx7.Properties.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
   this.textEditEx7.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
   this.textEditEx7.Properties.Appearance.Options.UseBackColor = true;
   this.textEditEx7.Properties.Appearance.Options.UseForeColor = true;
   this.textEditEx7.Properties.ReadOnly = true;
   this.textEditEx7.ReadOnly = true;
   this.textEditEx7.Size = new System.Drawing.Size(135, 21);
   this.textEditEx7.TabIndex = 0;
   // 
   // labelEx8
   // 
   this.labelEx8.Location = new System.Drawing.Point(255, 33);
   this.labelEx8.Name = "labelEx8";
   this.labelEx8.Size = new System.Drawing.Size(102, 21);
   this.labelEx8.TabIndex = 2;
   this.labelEx8.Text = "最后修改时间：";
   this.labelEx8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
   // 
   // labelEx9
   // 
   this.labelEx9.Location = new System.Drawing.Point(282, 60);
   this.labelEx9.Name = "labelEx9";
   this.labelEx9.Size = new System.Drawing.Size(75, 21);
   this.labelEx9.TabIndex = 2;
   this.labelEx9.Text = "审核时间：";
   this.labelEx9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
   // 
   // PayableEditForm
   // 
   this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
   this.ClientSize = new System.Drawing.Size(523, 347);
   this.Name = "PayableEditForm";
   this.Text = "应付账单";
   ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
   ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
   this.pnlBase.ResumeLayout(false);
   ((System.ComponentModel.ISupportInitialize)(this.lblTitle)).EndInit();
   ((System.ComponentModel.ISupportInitialize)(this.pcBillInfo)).EndInit();
   this.pcBillInfo.ResumeLayout(false);
   ((System.ComponentModel.ISupportInitialize)(this.txtCreatedBy.Properties)).EndInit();
   ((System.ComponentModel.ISupportInitialize)(this.pcPayableInfo)).EndInit();
   this.pcPayableInfo.ResumeLayout(false);
   ((System.ComponentModel.ISupportInitialize)(this.txtEstaMoney.Properties)).EndInit();
   ((System.ComponentModel.ISupportInitialize)(this.deLastPayDate.Properties.VistaTimeProperties)).EndInit();
   ((System.ComponentModel.ISupportInitialize)(this.deLastPayDate.Properties)).EndInit();
   ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).EndInit();
   ((System.ComponentModel.ISupportInitialize)(this.beSupplierNo.Properties)).EndInit();
   ((System.ComponentModel.ISupportInitialize)(this.deEstaDate.Properties.VistaTimeProperties)).EndInit();
   ((System.ComponentModel.ISupportInitialize)(this.deEstaDate.Properties)).EndInit();
   ((System.ComponentModel.ISupportInitialize)(this.textEditEx3.Properties)).EndInit();
   ((System.ComponentModel.ISupportInitialize)(this.txtIoBillNo.Properties)).EndInit();
   ((System.ComponentModel.ISupportInitialize)(this.textEditEx2.Properties)).EndInit();
   ((System.ComponentModel.ISupportInitialize)(this.txtPayableNo.Properties)).EndInit();
   ((System.ComponentModel.ISupportInitialize)(this.textEditEx1.Properties)).EndInit();
   ((System.ComponentModel.ISupportInitialize)(this.textEditEx4.Properties)).EndInit();
   ((System.ComponentModel.ISupportInitialize)(this.textEditEx5.Properties)).EndInit();
   ((System.ComponentModel.ISupportInitialize)(this.textEditEx6.Properties)).EndInit();
   ((System.ComponentModel.ISupportInitialize)(this.textEditEx7.Properties)).EndInit();
   this.ResumeLayout(false);

  }

  #endregion

  private DevExpress.XtraEditors.PanelControl pcBillInfo;
  private GARTEDOR.UtilityControls.LabelEx labelEx15;
  private GARTEDOR.UtilityControls.TextEditEx txtCreatedBy;
  private GARTEDOR.UtilityControls.LabelEx labelEx14;
  private DevExpress.XtraEditors.PanelControl pcPayableInfo;
  private GARTEDOR.UtilityControls.LabelEx labelEx16;
  private GARTEDOR.UtilityControls.LabelEx labelEx17;
  private GARTEDOR.UtilityControls.LabelEx labelEx1;
  private GARTEDOR.UtilityControls.TextEditEx txtPayableNo;
  private GARTEDOR.UtilityControls.LabelEx labelEx3;
  private GARTEDOR.UtilityControls.LabelEx labelEx5;
  private GARTEDOR.UtilityControls.LabelEx lblIoBillNo;
  private GARTEDOR.UtilityControls.TextEditEx txtIoBillNo;
  private GARTEDOR.UtilityControls.TextEditEx textEditEx2;
  private GARTEDOR.UtilityControls.TextEditEx textEditEx3;
  private GARTEDOR.UtilityControls.LabelEx labelEx2;
  private GARTEDOR.UtilityControls.MemoEditEx txtRemark;
  private GARTEDOR.UtilityControls.LabelEx labelEx4;
  private GARTEDOR.UtilityControls.DateEditEx deLastPayDate;
  private GARTEDOR.SelectData.SupplierButtonEdit beSupplierNo;
  private GARTEDOR.UtilityControls.DateEditEx deEstaDate;
  private GARTEDOR.UtilityControls.SpinEditEx txtEstaMoney;
  private GARTEDOR.UtilityControls.LabelEx labelEx7;
  private GARTEDOR.UtilityControls.LabelEx labelEx6;
  private GARTEDOR.UtilityControls.TextEditEx textEditEx4;
  private GARTEDOR.UtilityControls.TextEditEx textEditEx1;
  private GARTEDOR.UtilityControls.TextEditEx textEditEx7;
  private GARTEDOR.UtilityControls.TextEditEx textEditEx6;
  private GARTEDOR.UtilityControls.TextEditEx textEditEx5;
  private GARTEDOR.UtilityControls.LabelEx labelEx9;
  private GARTEDOR.UtilityControls.LabelEx labelEx8;

  }
}
