namespace GARTEDOR.VIPManageUI
{
    partial class VipCardEditForm
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VipCardEditForm));
            this.labelEx1 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx2 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx3 = new GARTEDOR.UtilityControls.LabelEx();
            this.txtVIPBeginNo = new GARTEDOR.UtilityControls.TextEditEx();
            this.bsVIPBatch = new System.Windows.Forms.BindingSource(this.components);
            this.txtVIPEndNo = new GARTEDOR.UtilityControls.TextEditEx();
            this.txtVIPNoQty = new GARTEDOR.UtilityControls.TextEditEx();
            this.txtInnerNoQty = new GARTEDOR.UtilityControls.TextEditEx();
            this.txtEndInnerNo = new GARTEDOR.UtilityControls.TextEditEx();
            this.txtBeginInnerNo = new GARTEDOR.UtilityControls.TextEditEx();
            this.labelEx4 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx5 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx6 = new GARTEDOR.UtilityControls.LabelEx();
            this.panel1 = new DevExpress.XtraEditors.PanelControl();
            this.ceIsPermanent = new GARTEDOR.UtilityControls.CheckEditEx(this.components);
            this.cgEffectiveRange = new DevExpress.XtraEditors.GroupControl();
            this.txtFromDate = new GARTEDOR.UtilityControls.DateEditEx(this.components);
            this.labelEx11 = new GARTEDOR.UtilityControls.LabelEx();
            this.txtTodate = new GARTEDOR.UtilityControls.DateEditEx(this.components);
            this.labelEx12 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx7 = new GARTEDOR.UtilityControls.LabelEx();
            this.cmbVipTypeId = new GARTEDOR.UtilityControls.ComBoxEx();
            this.panel2 = new DevExpress.XtraEditors.PanelControl();
            this.grdList = new DevExpress.XtraGrid.GridControl();
            this.gvList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colApplyDateText = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFromDateText = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVipTypeNameOfT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsPermanentText = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCumulativeIntegral = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVipNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCumulativeAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVipInnerNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colToDateText = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsUsedText = new DevExpress.XtraGrid.Columns.GridColumn();
            this.splitterControl1 = new DevExpress.XtraEditors.SplitterControl();
            this.gridStyleController = new GARTEDOR.UtilityControls.GridStyleController(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lblTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVIPBeginNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsVIPBatch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVIPEndNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVIPNoQty.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInnerNoQty.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEndInnerNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBeginInnerNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ceIsPermanent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cgEffectiveRange)).BeginInit();
            this.cgEffectiveRange.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtFromDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFromDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTodate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTodate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbVipTypeId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvList)).BeginInit();
            this.SuspendLayout();
            // 
            // bindingSource
            // 
            this.bindingSource.DataSource = typeof(GARTEDOR.MOD.VipList);
            // 
            // pnlBase
            // 
            this.pnlBase.Controls.Add(this.splitterControl1);
            this.pnlBase.Controls.Add(this.panel2);
            this.pnlBase.Controls.Add(this.panel1);
            this.pnlBase.Location = new System.Drawing.Point(0, 90);
            this.pnlBase.Size = new System.Drawing.Size(924, 520);
            // 
            // lblTitle
            // 
            this.lblTitle.Caption = "VIP卡";
            this.lblTitle.Location = new System.Drawing.Point(0, 39);
            this.lblTitle.Size = new System.Drawing.Size(924, 51);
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
            this.labelEx1.Location = new System.Drawing.Point(12, 14);
            this.labelEx1.Name = "labelEx1";
            this.labelEx1.Size = new System.Drawing.Size(139, 24);
            this.labelEx1.TabIndex = 0;
            this.labelEx1.Text = "外部卡号(起始)：";
            this.labelEx1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx2
            // 
            this.labelEx2.Location = new System.Drawing.Point(328, 14);
            this.labelEx2.Name = "labelEx2";
            this.labelEx2.Size = new System.Drawing.Size(139, 24);
            this.labelEx2.TabIndex = 1;
            this.labelEx2.Text = "外部卡号(结束)：";
            this.labelEx2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx3
            // 
            this.labelEx3.Location = new System.Drawing.Point(636, 14);
            this.labelEx3.Name = "labelEx3";
            this.labelEx3.Size = new System.Drawing.Size(139, 24);
            this.labelEx3.TabIndex = 2;
            this.labelEx3.Text = "外部卡号(数量)：";
            this.labelEx3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtVIPBeginNo
            // 
            this.txtVIPBeginNo.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsVIPBatch, "BeginVipNo", true));
            this.txtVIPBeginNo.EnterMoveNextControl = true;
            this.txtVIPBeginNo.Location = new System.Drawing.Point(152, 14);
            this.txtVIPBeginNo.Name = "txtVIPBeginNo";
            this.txtVIPBeginNo.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtVIPBeginNo.Properties.Appearance.Options.UseBackColor = true;
            this.txtVIPBeginNo.ReadOnly = false;
            this.txtVIPBeginNo.Size = new System.Drawing.Size(162, 21);
            this.txtVIPBeginNo.TabIndex = 0;
            // 
            // bsVIPBatch
            // 
            this.bsVIPBatch.DataSource = typeof(GARTEDOR.VIPManageUI.VIPCardInputHelper);
            // 
            // txtVIPEndNo
            // 
            this.txtVIPEndNo.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsVIPBatch, "EndVipNo", true));
            this.txtVIPEndNo.EnterMoveNextControl = true;
            this.txtVIPEndNo.Location = new System.Drawing.Point(468, 14);
            this.txtVIPEndNo.Name = "txtVIPEndNo";
            this.txtVIPEndNo.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtVIPEndNo.Properties.Appearance.Options.UseBackColor = true;
            this.txtVIPEndNo.ReadOnly = false;
            this.txtVIPEndNo.Size = new System.Drawing.Size(162, 21);
            this.txtVIPEndNo.TabIndex = 1;
            // 
            // txtVIPNoQty
            // 
            this.txtVIPNoQty.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsVIPBatch, "VipNoQty", true));
            this.txtVIPNoQty.EnterMoveNextControl = true;
            this.txtVIPNoQty.Location = new System.Drawing.Point(776, 14);
            this.txtVIPNoQty.Name = "txtVIPNoQty";
            this.txtVIPNoQty.Properties.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.txtVIPNoQty.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtVIPNoQty.Properties.Appearance.Options.UseBackColor = true;
            this.txtVIPNoQty.Properties.Appearance.Options.UseForeColor = true;
            this.txtVIPNoQty.Properties.ReadOnly = true;
            this.txtVIPNoQty.ReadOnly = true;
            this.txtVIPNoQty.Size = new System.Drawing.Size(125, 21);
            this.txtVIPNoQty.TabIndex = 2;
            // 
            // txtInnerNoQty
            // 
            this.txtInnerNoQty.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsVIPBatch, "InnerNoQty", true));
            this.txtInnerNoQty.EnterMoveNextControl = true;
            this.txtInnerNoQty.Location = new System.Drawing.Point(776, 45);
            this.txtInnerNoQty.Name = "txtInnerNoQty";
            this.txtInnerNoQty.Properties.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.txtInnerNoQty.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtInnerNoQty.Properties.Appearance.Options.UseBackColor = true;
            this.txtInnerNoQty.Properties.Appearance.Options.UseForeColor = true;
            this.txtInnerNoQty.Properties.ReadOnly = true;
            this.txtInnerNoQty.ReadOnly = true;
            this.txtInnerNoQty.Size = new System.Drawing.Size(125, 21);
            this.txtInnerNoQty.TabIndex = 5;
            // 
            // txtEndInnerNo
            // 
            this.txtEndInnerNo.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsVIPBatch, "EndInnerNo", true));
            this.txtEndInnerNo.EnterMoveNextControl = true;
            this.txtEndInnerNo.Location = new System.Drawing.Point(468, 45);
            this.txtEndInnerNo.Name = "txtEndInnerNo";
            this.txtEndInnerNo.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtEndInnerNo.Properties.Appearance.Options.UseBackColor = true;
            this.txtEndInnerNo.ReadOnly = false;
            this.txtEndInnerNo.Size = new System.Drawing.Size(162, 21);
            this.txtEndInnerNo.TabIndex = 4;
            // 
            // txtBeginInnerNo
            // 
            this.txtBeginInnerNo.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsVIPBatch, "BeginInnerNo", true));
            this.txtBeginInnerNo.EnterMoveNextControl = true;
            this.txtBeginInnerNo.Location = new System.Drawing.Point(152, 45);
            this.txtBeginInnerNo.Name = "txtBeginInnerNo";
            this.txtBeginInnerNo.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtBeginInnerNo.Properties.Appearance.Options.UseBackColor = true;
            this.txtBeginInnerNo.ReadOnly = false;
            this.txtBeginInnerNo.Size = new System.Drawing.Size(162, 21);
            this.txtBeginInnerNo.TabIndex = 3;
            // 
            // labelEx4
            // 
            this.labelEx4.Location = new System.Drawing.Point(636, 45);
            this.labelEx4.Name = "labelEx4";
            this.labelEx4.Size = new System.Drawing.Size(139, 24);
            this.labelEx4.TabIndex = 8;
            this.labelEx4.Text = "内部卡号(数量)：";
            this.labelEx4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx5
            // 
            this.labelEx5.Location = new System.Drawing.Point(328, 45);
            this.labelEx5.Name = "labelEx5";
            this.labelEx5.Size = new System.Drawing.Size(139, 24);
            this.labelEx5.TabIndex = 7;
            this.labelEx5.Text = "内部卡号(结束)：";
            this.labelEx5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx6
            // 
            this.labelEx6.Location = new System.Drawing.Point(12, 45);
            this.labelEx6.Name = "labelEx6";
            this.labelEx6.Size = new System.Drawing.Size(139, 24);
            this.labelEx6.TabIndex = 6;
            this.labelEx6.Text = "内部卡号(起始)：";
            this.labelEx6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.ceIsPermanent);
            this.panel1.Controls.Add(this.cgEffectiveRange);
            this.panel1.Controls.Add(this.labelEx12);
            this.panel1.Controls.Add(this.labelEx7);
            this.panel1.Controls.Add(this.cmbVipTypeId);
            this.panel1.Controls.Add(this.labelEx1);
            this.panel1.Controls.Add(this.labelEx2);
            this.panel1.Controls.Add(this.txtInnerNoQty);
            this.panel1.Controls.Add(this.labelEx3);
            this.panel1.Controls.Add(this.txtEndInnerNo);
            this.panel1.Controls.Add(this.txtVIPBeginNo);
            this.panel1.Controls.Add(this.txtBeginInnerNo);
            this.panel1.Controls.Add(this.txtVIPEndNo);
            this.panel1.Controls.Add(this.labelEx4);
            this.panel1.Controls.Add(this.txtVIPNoQty);
            this.panel1.Controls.Add(this.labelEx5);
            this.panel1.Controls.Add(this.labelEx6);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.MaximumSize = new System.Drawing.Size(924, 117);
            this.panel1.MinimumSize = new System.Drawing.Size(924, 117);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(924, 117);
            this.panel1.TabIndex = 0;
            // 
            // ceIsPermanent
            // 
            this.ceIsPermanent.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bsVIPBatch, "IsPermanent", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.ceIsPermanent.Location = new System.Drawing.Point(329, 77);
            this.ceIsPermanent.Name = "ceIsPermanent";
            this.ceIsPermanent.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.ceIsPermanent.Properties.Appearance.Options.UseBackColor = true;
            this.ceIsPermanent.Properties.Caption = "终身有效";
            this.ceIsPermanent.ReadOnly = false;
            this.ceIsPermanent.Size = new System.Drawing.Size(87, 19);
            this.ceIsPermanent.TabIndex = 9;
            // 
            // cgEffectiveRange
            // 
            this.cgEffectiveRange.Controls.Add(this.txtFromDate);
            this.cgEffectiveRange.Controls.Add(this.labelEx11);
            this.cgEffectiveRange.Controls.Add(this.txtTodate);
            this.cgEffectiveRange.Location = new System.Drawing.Point(556, 77);
            this.cgEffectiveRange.Name = "cgEffectiveRange";
            this.cgEffectiveRange.ShowCaption = false;
            this.cgEffectiveRange.Size = new System.Drawing.Size(344, 24);
            this.cgEffectiveRange.TabIndex = 10;
            this.cgEffectiveRange.Text = "groupControl6";
            // 
            // txtFromDate
            // 
            this.txtFromDate.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsVIPBatch, "FromDate", true));
            this.txtFromDate.EditValue = null;
            this.txtFromDate.Location = new System.Drawing.Point(0, 0);
            this.txtFromDate.Name = "txtFromDate";
            this.txtFromDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtFromDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtFromDate.ReadOnly = false;
            this.txtFromDate.Size = new System.Drawing.Size(117, 21);
            this.txtFromDate.TabIndex = 0;
            // 
            // labelEx11
            // 
            this.labelEx11.Location = new System.Drawing.Point(156, 0);
            this.labelEx11.Name = "labelEx11";
            this.labelEx11.Size = new System.Drawing.Size(26, 24);
            this.labelEx11.TabIndex = 1;
            this.labelEx11.Text = "至";
            this.labelEx11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtTodate
            // 
            this.txtTodate.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsVIPBatch, "ToDate", true));
            this.txtTodate.EditValue = null;
            this.txtTodate.EnterMoveNextControl = true;
            this.txtTodate.Location = new System.Drawing.Point(227, 0);
            this.txtTodate.Name = "txtTodate";
            this.txtTodate.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtTodate.Properties.Appearance.Options.UseForeColor = true;
            this.txtTodate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtTodate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtTodate.ReadOnly = false;
            this.txtTodate.Size = new System.Drawing.Size(117, 21);
            this.txtTodate.TabIndex = 1;
            // 
            // labelEx12
            // 
            this.labelEx12.Location = new System.Drawing.Point(443, 77);
            this.labelEx12.Name = "labelEx12";
            this.labelEx12.Size = new System.Drawing.Size(112, 24);
            this.labelEx12.TabIndex = 88;
            this.labelEx12.Text = "有效日期范围：";
            this.labelEx12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx7
            // 
            this.labelEx7.Location = new System.Drawing.Point(70, 77);
            this.labelEx7.Name = "labelEx7";
            this.labelEx7.Size = new System.Drawing.Size(80, 24);
            this.labelEx7.TabIndex = 22;
            this.labelEx7.Text = "VIP级别：";
            this.labelEx7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmbVipTypeId
            // 
            this.cmbVipTypeId.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsVIPBatch, "VipTypeId", true));
            this.cmbVipTypeId.EnterMoveNextControl = true;
            this.cmbVipTypeId.FoucusColor = System.Drawing.SystemColors.Info;
            this.cmbVipTypeId.Location = new System.Drawing.Point(152, 77);
            this.cmbVipTypeId.Name = "cmbVipTypeId";
            this.cmbVipTypeId.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.cmbVipTypeId.Properties.Appearance.Options.UseBackColor = true;
            this.cmbVipTypeId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbVipTypeId.ReadOnly = false;
            this.cmbVipTypeId.Size = new System.Drawing.Size(117, 21);
            this.cmbVipTypeId.TabIndex = 6;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.grdList);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 117);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(924, 403);
            this.panel2.TabIndex = 13;
            // 
            // grdList
            // 
            this.grdList.DataSource = this.bindingSource;
            this.grdList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdList.EmbeddedNavigator.TextStringFormat = "第{0}行，共{1}行";
            this.grdList.Location = new System.Drawing.Point(2, 2);
            this.grdList.MainView = this.gvList;
            this.grdList.Name = "grdList";
            this.grdList.Size = new System.Drawing.Size(920, 399);
            this.grdList.TabIndex = 3;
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
            this.colRemark,
            this.colApplyDateText,
            this.colFromDateText,
            this.colVipTypeNameOfT,
            this.colIsPermanentText,
            this.colCumulativeIntegral,
            this.colVipNo,
            this.colCumulativeAmount,
            this.colVipInnerNo,
            this.colToDateText,
            this.colIsUsedText});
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
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colVipNo, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // colRemark
            // 
            this.colRemark.Caption = "备注";
            this.colRemark.FieldName = "Remark";
            this.colRemark.Name = "colRemark";
            this.colRemark.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colRemark.Visible = true;
            this.colRemark.VisibleIndex = 10;
            this.colRemark.Width = 195;
            // 
            // colApplyDateText
            // 
            this.colApplyDateText.Caption = "申请日期";
            this.colApplyDateText.FieldName = "ApplyDateText";
            this.colApplyDateText.Name = "colApplyDateText";
            this.colApplyDateText.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colApplyDateText.Visible = true;
            this.colApplyDateText.VisibleIndex = 6;
            this.colApplyDateText.Width = 85;
            // 
            // colFromDateText
            // 
            this.colFromDateText.Caption = "有效起始日期";
            this.colFromDateText.FieldName = "FromDateText";
            this.colFromDateText.Name = "colFromDateText";
            this.colFromDateText.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colFromDateText.Visible = true;
            this.colFromDateText.VisibleIndex = 8;
            this.colFromDateText.Width = 106;
            // 
            // colVipTypeNameOfT
            // 
            this.colVipTypeNameOfT.Caption = "VIP级别";
            this.colVipTypeNameOfT.FieldName = "VipTypeNameOfT";
            this.colVipTypeNameOfT.Name = "colVipTypeNameOfT";
            this.colVipTypeNameOfT.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colVipTypeNameOfT.Visible = true;
            this.colVipTypeNameOfT.VisibleIndex = 3;
            this.colVipTypeNameOfT.Width = 98;
            // 
            // colIsPermanentText
            // 
            this.colIsPermanentText.Caption = "是否终身有效";
            this.colIsPermanentText.FieldName = "IsPermanentText";
            this.colIsPermanentText.Name = "colIsPermanentText";
            this.colIsPermanentText.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colIsPermanentText.Visible = true;
            this.colIsPermanentText.VisibleIndex = 7;
            this.colIsPermanentText.Width = 106;
            // 
            // colCumulativeIntegral
            // 
            this.colCumulativeIntegral.Caption = "累计积分";
            this.colCumulativeIntegral.FieldName = "CumulativeIntegral";
            this.colCumulativeIntegral.Name = "colCumulativeIntegral";
            this.colCumulativeIntegral.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colCumulativeIntegral.Visible = true;
            this.colCumulativeIntegral.VisibleIndex = 4;
            this.colCumulativeIntegral.Width = 73;
            // 
            // colVipNo
            // 
            this.colVipNo.Caption = "卡号";
            this.colVipNo.FieldName = "VipNo";
            this.colVipNo.Name = "colVipNo";
            this.colVipNo.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "VipNo", "共：{0}行")});
            this.colVipNo.Visible = true;
            this.colVipNo.VisibleIndex = 0;
            this.colVipNo.Width = 160;
            // 
            // colCumulativeAmount
            // 
            this.colCumulativeAmount.Caption = "累计金额";
            this.colCumulativeAmount.FieldName = "CumulativeAmount";
            this.colCumulativeAmount.Name = "colCumulativeAmount";
            this.colCumulativeAmount.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colCumulativeAmount.Visible = true;
            this.colCumulativeAmount.VisibleIndex = 5;
            this.colCumulativeAmount.Width = 79;
            // 
            // colVipInnerNo
            // 
            this.colVipInnerNo.Caption = "内部卡号";
            this.colVipInnerNo.FieldName = "VipInnerNo";
            this.colVipInnerNo.Name = "colVipInnerNo";
            this.colVipInnerNo.Visible = true;
            this.colVipInnerNo.VisibleIndex = 1;
            this.colVipInnerNo.Width = 172;
            // 
            // colToDateText
            // 
            this.colToDateText.Caption = "有效截至日期";
            this.colToDateText.FieldName = "ToDateText";
            this.colToDateText.Name = "colToDateText";
            this.colToDateText.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colToDateText.Visible = true;
            this.colToDateText.VisibleIndex = 9;
            this.colToDateText.Width = 105;
            // 
            // colIsUsedText
            // 
            this.colIsUsedText.Caption = "是否已使用";
            this.colIsUsedText.FieldName = "IsUsedText";
            this.colIsUsedText.Name = "colIsUsedText";
            this.colIsUsedText.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colIsUsedText.Visible = true;
            this.colIsUsedText.VisibleIndex = 2;
            this.colIsUsedText.Width = 83;
            // 
            // splitterControl1
            // 
            this.splitterControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitterControl1.Location = new System.Drawing.Point(0, 117);
            this.splitterControl1.Name = "splitterControl1";
            this.splitterControl1.Size = new System.Drawing.Size(924, 5);
            this.splitterControl1.TabIndex = 1;
            this.splitterControl1.TabStop = false;
            // 
            // gridStyleController
            // 
            this.gridStyleController.Grid = this.grdList;
            this.gridStyleController.IsControlCellStyle = true;
            this.gridStyleController.IsEditable = true;
            this.gridStyleController.IsReadOnly = false;
            this.gridStyleController.IsShowFooter = true;
            // 
            // VipCardEditForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(924, 610);
            this.Name = "VipCardEditForm";
            this.Text = "VIP卡";
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lblTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVIPBeginNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsVIPBatch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVIPEndNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVIPNoQty.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInnerNoQty.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEndInnerNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBeginInnerNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ceIsPermanent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cgEffectiveRange)).EndInit();
            this.cgEffectiveRange.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtFromDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFromDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTodate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTodate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbVipTypeId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).EndInit();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvList)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private GARTEDOR.UtilityControls.LabelEx labelEx1;
        private GARTEDOR.UtilityControls.TextEditEx txtVIPNoQty;
        private GARTEDOR.UtilityControls.TextEditEx txtVIPEndNo;
        private GARTEDOR.UtilityControls.TextEditEx txtVIPBeginNo;
        private GARTEDOR.UtilityControls.LabelEx labelEx3;
        private GARTEDOR.UtilityControls.LabelEx labelEx2;
        private GARTEDOR.UtilityControls.TextEditEx txtInnerNoQty;
        private GARTEDOR.UtilityControls.TextEditEx txtEndInnerNo;
        private GARTEDOR.UtilityControls.TextEditEx txtBeginInnerNo;
        private GARTEDOR.UtilityControls.LabelEx labelEx4;
        private GARTEDOR.UtilityControls.LabelEx labelEx5;
        private GARTEDOR.UtilityControls.LabelEx labelEx6;
        private DevExpress.XtraEditors.SplitterControl splitterControl1;
        private DevExpress.XtraEditors.PanelControl panel2;
        private DevExpress.XtraEditors.PanelControl panel1;
        private DevExpress.XtraGrid.GridControl grdList;
        private DevExpress.XtraGrid.Views.Grid.GridView gvList;
        private DevExpress.XtraGrid.Columns.GridColumn colRemark;
        private DevExpress.XtraGrid.Columns.GridColumn colApplyDateText;
        private DevExpress.XtraGrid.Columns.GridColumn colFromDateText;
        private DevExpress.XtraGrid.Columns.GridColumn colVipTypeNameOfT;
        private DevExpress.XtraGrid.Columns.GridColumn colIsPermanentText;
        private DevExpress.XtraGrid.Columns.GridColumn colCumulativeIntegral;
        private DevExpress.XtraGrid.Columns.GridColumn colVipNo;
        private DevExpress.XtraGrid.Columns.GridColumn colCumulativeAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colVipInnerNo;
        private GARTEDOR.UtilityControls.LabelEx labelEx7;
        private GARTEDOR.UtilityControls.ComBoxEx cmbVipTypeId;
        private DevExpress.XtraEditors.GroupControl cgEffectiveRange;
        private GARTEDOR.UtilityControls.DateEditEx txtFromDate;
        private GARTEDOR.UtilityControls.LabelEx labelEx11;
        private GARTEDOR.UtilityControls.DateEditEx txtTodate;
        private GARTEDOR.UtilityControls.LabelEx labelEx12;
        private GARTEDOR.UtilityControls.CheckEditEx ceIsPermanent;
        private System.Windows.Forms.BindingSource bsVIPBatch;
        private DevExpress.XtraGrid.Columns.GridColumn colToDateText;
        private GARTEDOR.UtilityControls.GridStyleController gridStyleController;
        private DevExpress.XtraGrid.Columns.GridColumn colIsUsedText;
    }
}
