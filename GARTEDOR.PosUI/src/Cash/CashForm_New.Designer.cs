namespace GARTEDOR.PosUI.Cash
{
    partial class CashForm_New
    {
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CashForm_New));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            this.btnOK = new GARTEDOR.UtilityControls.ButtonEx();
            this.btnCancel = new GARTEDOR.UtilityControls.ButtonEx();
            this.cmbPaytype = new GARTEDOR.UtilityControls.ComBoxEx();
            this.bindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.lblCardNo = new GARTEDOR.UtilityControls.LabelEx();
            this.txtCardNo = new GARTEDOR.UtilityControls.TextEditEx();
            this.lblCashAmount = new GARTEDOR.UtilityControls.LabelEx();
            this.lblCashedAmount = new GARTEDOR.UtilityControls.LabelEx();
            this.lblReceivedAmount = new GARTEDOR.UtilityControls.LabelEx();
            this.lblDibsAmount = new GARTEDOR.UtilityControls.LabelEx();
            this.gcDetailList = new DevExpress.XtraGrid.GridControl();
            this.gvDetailList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colPayTypeId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFactAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDelete = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btDelete = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.labelEx2 = new GARTEDOR.UtilityControls.LabelEx();
            this.txtRemark = new GARTEDOR.UtilityControls.MemoEditEx();
            this.beScrapeType = new GARTEDOR.UtilityControls.TextEditEx();
            this.beScrapeZero = new GARTEDOR.UtilityControls.SpinEditEx();
            this.labelEx4 = new GARTEDOR.UtilityControls.LabelEx();
            this.txtDibsAmount = new GARTEDOR.UtilityControls.SpinEditEx();
            this.txtLeftAmout = new GARTEDOR.UtilityControls.SpinEditEx();
            this.lblLeftAmount = new GARTEDOR.UtilityControls.LabelEx();
            this.txtCashedAmount = new GARTEDOR.UtilityControls.SpinEditEx();
            this.txtReceivableAmount = new GARTEDOR.UtilityControls.SpinEditEx();
            this.txtReceivedAmount = new GARTEDOR.UtilityControls.SpinEditEx();
            this.groupCashDetail = new DevExpress.XtraEditors.GroupControl();
            this.gsDetailList = new GARTEDOR.UtilityControls.GridStyleController(this.components);
            this.panelButtom = new DevExpress.XtraEditors.PanelControl();
            this.btShrink = new GARTEDOR.UtilityControls.ButtonEditEx(this.components);
            this.labelEx5 = new GARTEDOR.UtilityControls.LabelEx();
            this.panelTop = new DevExpress.XtraEditors.PanelControl();
            this.btnHang = new GARTEDOR.UtilityControls.ButtonEx();
            this.btOther = new GARTEDOR.UtilityControls.ButtonEx();
            this.btCard = new GARTEDOR.UtilityControls.ButtonEx();
            this.btCash = new GARTEDOR.UtilityControls.ButtonEx();
            this.txtPaytypeId = new GARTEDOR.UtilityControls.TextEditEx();
            this.lblPayType = new GARTEDOR.UtilityControls.LabelEx();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPaytype.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCardNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcDetailList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDetailList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btDelete)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.beScrapeType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.beScrapeZero.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDibsAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLeftAmout.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCashedAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReceivableAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReceivedAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupCashDetail)).BeginInit();
            this.groupCashDetail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelButtom)).BeginInit();
            this.panelButtom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btShrink.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelTop)).BeginInit();
            this.panelTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPaytypeId.Properties)).BeginInit();
            this.SuspendLayout();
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
            // btnOK
            // 
            this.btnOK.ButtonAction = GARTEDOR.UtilityControls.ButtonEx.ButtonActionType.None;
            this.btnOK.Location = new System.Drawing.Point(556, 184);
            this.btnOK.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(120, 52);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "确定(&O)";
            // 
            // btnCancel
            // 
            this.btnCancel.ButtonAction = GARTEDOR.UtilityControls.ButtonEx.ButtonActionType.None;
            this.btnCancel.Location = new System.Drawing.Point(678, 184);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(120, 52);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "取消(&C)";
            // 
            // cmbPaytype
            // 
            this.cmbPaytype.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "PayTypeId", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.cmbPaytype.EnterMoveNextControl = true;
            this.cmbPaytype.FoucusColor = System.Drawing.SystemColors.Info;
            this.cmbPaytype.Location = new System.Drawing.Point(522, 67);
            this.cmbPaytype.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cmbPaytype.Name = "cmbPaytype";
            this.cmbPaytype.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.cmbPaytype.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbPaytype.Properties.Appearance.Options.UseBackColor = true;
            this.cmbPaytype.Properties.Appearance.Options.UseFont = true;
            this.cmbPaytype.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbPaytype.ReadOnly = false;
            this.cmbPaytype.Size = new System.Drawing.Size(150, 26);
            this.cmbPaytype.TabIndex = 3;
            // 
            // bindingSource
            // 
            this.bindingSource.DataSource = typeof(GARTEDOR.MOD.RetailCashDetailList);
            // 
            // lblCardNo
            // 
            this.lblCardNo.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCardNo.Location = new System.Drawing.Point(6, 117);
            this.lblCardNo.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblCardNo.Name = "lblCardNo";
            this.lblCardNo.Size = new System.Drawing.Size(162, 41);
            this.lblCardNo.TabIndex = 23;
            this.lblCardNo.Text = "卡号：";
            this.lblCardNo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtCardNo
            // 
            this.txtCardNo.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "CardNo", true));
            this.txtCardNo.EnterMoveNextControl = true;
            this.txtCardNo.Location = new System.Drawing.Point(162, 117);
            this.txtCardNo.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtCardNo.Name = "txtCardNo";
            this.txtCardNo.Properties.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.txtCardNo.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCardNo.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtCardNo.Properties.Appearance.Options.UseBackColor = true;
            this.txtCardNo.Properties.Appearance.Options.UseFont = true;
            this.txtCardNo.Properties.Appearance.Options.UseForeColor = true;
            this.txtCardNo.Properties.ReadOnly = true;
            this.txtCardNo.ReadOnly = true;
            this.txtCardNo.Size = new System.Drawing.Size(510, 26);
            this.txtCardNo.TabIndex = 4;
            // 
            // lblCashAmount
            // 
            this.lblCashAmount.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCashAmount.Location = new System.Drawing.Point(358, 16);
            this.lblCashAmount.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblCashAmount.Name = "lblCashAmount";
            this.lblCashAmount.Size = new System.Drawing.Size(162, 41);
            this.lblCashAmount.TabIndex = 25;
            this.lblCashAmount.Text = "应收金额：";
            this.lblCashAmount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblCashedAmount
            // 
            this.lblCashedAmount.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCashedAmount.Location = new System.Drawing.Point(6, 65);
            this.lblCashedAmount.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblCashedAmount.Name = "lblCashedAmount";
            this.lblCashedAmount.Size = new System.Drawing.Size(162, 41);
            this.lblCashedAmount.TabIndex = 27;
            this.lblCashedAmount.Text = "已收金额：";
            this.lblCashedAmount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblReceivedAmount
            // 
            this.lblReceivedAmount.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblReceivedAmount.Location = new System.Drawing.Point(6, 14);
            this.lblReceivedAmount.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblReceivedAmount.Name = "lblReceivedAmount";
            this.lblReceivedAmount.Size = new System.Drawing.Size(162, 41);
            this.lblReceivedAmount.TabIndex = 29;
            this.lblReceivedAmount.Text = "收款金额：";
            this.lblReceivedAmount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblDibsAmount
            // 
            this.lblDibsAmount.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDibsAmount.Location = new System.Drawing.Point(6, 65);
            this.lblDibsAmount.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblDibsAmount.Name = "lblDibsAmount";
            this.lblDibsAmount.Size = new System.Drawing.Size(162, 41);
            this.lblDibsAmount.TabIndex = 31;
            this.lblDibsAmount.Text = "找零：";
            this.lblDibsAmount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // gcDetailList
            // 
            this.gcDetailList.DataSource = this.bindingSource;
            this.gcDetailList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcDetailList.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.gcDetailList.EmbeddedNavigator.TextStringFormat = "第{0}行，共{1}行";
            this.gcDetailList.Location = new System.Drawing.Point(2, 23);
            this.gcDetailList.MainView = this.gvDetailList;
            this.gcDetailList.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.gcDetailList.Name = "gcDetailList";
            this.gcDetailList.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.btDelete});
            this.gcDetailList.Size = new System.Drawing.Size(780, 186);
            this.gcDetailList.TabIndex = 0;
            this.gcDetailList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvDetailList});
            // 
            // gvDetailList
            // 
            this.gvDetailList.Appearance.ColumnFilterButton.BackColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.gvDetailList.Appearance.ColumnFilterButton.BorderColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.gvDetailList.Appearance.ColumnFilterButton.ForeColor = System.Drawing.Color.Black;
            this.gvDetailList.Appearance.ColumnFilterButton.Options.UseBackColor = true;
            this.gvDetailList.Appearance.ColumnFilterButton.Options.UseBorderColor = true;
            this.gvDetailList.Appearance.ColumnFilterButton.Options.UseForeColor = true;
            this.gvDetailList.Appearance.ColumnFilterButtonActive.BackColor = System.Drawing.Color.FromArgb(221, 231, 234);
            this.gvDetailList.Appearance.ColumnFilterButtonActive.BorderColor = System.Drawing.Color.FromArgb(221, 231, 234);
            this.gvDetailList.Appearance.ColumnFilterButtonActive.ForeColor = System.Drawing.Color.Black;
            this.gvDetailList.Appearance.ColumnFilterButtonActive.Options.UseBackColor = true;
            this.gvDetailList.Appearance.ColumnFilterButtonActive.Options.UseBorderColor = true;
            this.gvDetailList.Appearance.ColumnFilterButtonActive.Options.UseForeColor = true;
            this.gvDetailList.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.gvDetailList.Appearance.Empty.BackColor2 = System.Drawing.Color.White;
            this.gvDetailList.Appearance.Empty.Options.UseBackColor = true;
            this.gvDetailList.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(221, 231, 234);
            this.gvDetailList.Appearance.EvenRow.BorderColor = System.Drawing.Color.FromArgb(221, 231, 234);
            this.gvDetailList.Appearance.EvenRow.ForeColor = System.Drawing.Color.Black;
            this.gvDetailList.Appearance.EvenRow.Options.UseBackColor = true;
            this.gvDetailList.Appearance.EvenRow.Options.UseBorderColor = true;
            this.gvDetailList.Appearance.EvenRow.Options.UseForeColor = true;
            this.gvDetailList.Appearance.FilterCloseButton.BackColor = System.Drawing.Color.FromArgb(216, 209, 179);
            this.gvDetailList.Appearance.FilterCloseButton.BorderColor = System.Drawing.Color.FromArgb(216, 209, 179);
            this.gvDetailList.Appearance.FilterCloseButton.ForeColor = System.Drawing.Color.Black;
            this.gvDetailList.Appearance.FilterCloseButton.Options.UseBackColor = true;
            this.gvDetailList.Appearance.FilterCloseButton.Options.UseBorderColor = true;
            this.gvDetailList.Appearance.FilterCloseButton.Options.UseForeColor = true;
            this.gvDetailList.Appearance.FilterPanel.BackColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.gvDetailList.Appearance.FilterPanel.BackColor2 = System.Drawing.Color.White;
            this.gvDetailList.Appearance.FilterPanel.ForeColor = System.Drawing.Color.Black;
            this.gvDetailList.Appearance.FilterPanel.Options.UseBackColor = true;
            this.gvDetailList.Appearance.FilterPanel.Options.UseForeColor = true;
            this.gvDetailList.Appearance.FixedLine.BackColor = System.Drawing.Color.FromArgb(122, 114, 113);
            this.gvDetailList.Appearance.FixedLine.Options.UseBackColor = true;
            this.gvDetailList.Appearance.FocusedCell.BackColor = System.Drawing.Color.White;
            this.gvDetailList.Appearance.FocusedCell.ForeColor = System.Drawing.Color.Black;
            this.gvDetailList.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gvDetailList.Appearance.FocusedCell.Options.UseForeColor = true;
            this.gvDetailList.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(200, 192, 157);
            this.gvDetailList.Appearance.FocusedRow.BorderColor = System.Drawing.Color.FromArgb(226, 219, 188);
            this.gvDetailList.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Black;
            this.gvDetailList.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gvDetailList.Appearance.FocusedRow.Options.UseBorderColor = true;
            this.gvDetailList.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gvDetailList.Appearance.FooterPanel.BackColor = System.Drawing.Color.FromArgb(216, 209, 170);
            this.gvDetailList.Appearance.FooterPanel.BorderColor = System.Drawing.Color.FromArgb(216, 209, 170);
            this.gvDetailList.Appearance.FooterPanel.ForeColor = System.Drawing.Color.Black;
            this.gvDetailList.Appearance.FooterPanel.Options.UseBackColor = true;
            this.gvDetailList.Appearance.FooterPanel.Options.UseBorderColor = true;
            this.gvDetailList.Appearance.FooterPanel.Options.UseForeColor = true;
            this.gvDetailList.Appearance.GroupButton.BackColor = System.Drawing.Color.FromArgb(216, 209, 179);
            this.gvDetailList.Appearance.GroupButton.BorderColor = System.Drawing.Color.FromArgb(216, 209, 179);
            this.gvDetailList.Appearance.GroupButton.Options.UseBackColor = true;
            this.gvDetailList.Appearance.GroupButton.Options.UseBorderColor = true;
            this.gvDetailList.Appearance.GroupFooter.BackColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.gvDetailList.Appearance.GroupFooter.BorderColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.gvDetailList.Appearance.GroupFooter.ForeColor = System.Drawing.Color.Black;
            this.gvDetailList.Appearance.GroupFooter.Options.UseBackColor = true;
            this.gvDetailList.Appearance.GroupFooter.Options.UseBorderColor = true;
            this.gvDetailList.Appearance.GroupFooter.Options.UseForeColor = true;
            this.gvDetailList.Appearance.GroupPanel.BackColor = System.Drawing.Color.FromArgb(246, 242, 213);
            this.gvDetailList.Appearance.GroupPanel.BackColor2 = System.Drawing.Color.White;
            this.gvDetailList.Appearance.GroupPanel.ForeColor = System.Drawing.Color.Black;
            this.gvDetailList.Appearance.GroupPanel.Options.UseBackColor = true;
            this.gvDetailList.Appearance.GroupPanel.Options.UseForeColor = true;
            this.gvDetailList.Appearance.GroupRow.BackColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.gvDetailList.Appearance.GroupRow.BorderColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.gvDetailList.Appearance.GroupRow.ForeColor = System.Drawing.Color.Black;
            this.gvDetailList.Appearance.GroupRow.Options.UseBackColor = true;
            this.gvDetailList.Appearance.GroupRow.Options.UseBorderColor = true;
            this.gvDetailList.Appearance.GroupRow.Options.UseForeColor = true;
            this.gvDetailList.Appearance.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(216, 209, 170);
            this.gvDetailList.Appearance.HeaderPanel.BorderColor = System.Drawing.Color.FromArgb(216, 209, 170);
            this.gvDetailList.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Black;
            this.gvDetailList.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.gvDetailList.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.gvDetailList.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.gvDetailList.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.FromArgb(237, 230, 203);
            this.gvDetailList.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.FromArgb(237, 230, 203);
            this.gvDetailList.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.Black;
            this.gvDetailList.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gvDetailList.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.gvDetailList.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gvDetailList.Appearance.HorzLine.BackColor = System.Drawing.Color.FromArgb(216, 209, 170);
            this.gvDetailList.Appearance.HorzLine.Options.UseBackColor = true;
            this.gvDetailList.Appearance.OddRow.BackColor = System.Drawing.Color.FromArgb(242, 244, 236);
            this.gvDetailList.Appearance.OddRow.BorderColor = System.Drawing.Color.FromArgb(242, 244, 236);
            this.gvDetailList.Appearance.OddRow.ForeColor = System.Drawing.Color.Black;
            this.gvDetailList.Appearance.OddRow.Options.UseBackColor = true;
            this.gvDetailList.Appearance.OddRow.Options.UseBorderColor = true;
            this.gvDetailList.Appearance.OddRow.Options.UseForeColor = true;
            this.gvDetailList.Appearance.Preview.BackColor = System.Drawing.Color.FromArgb(251, 252, 247);
            this.gvDetailList.Appearance.Preview.Font = new System.Drawing.Font("Tahoma", 7.5F);
            this.gvDetailList.Appearance.Preview.ForeColor = System.Drawing.Color.FromArgb(148, 148, 148);
            this.gvDetailList.Appearance.Preview.Options.UseBackColor = true;
            this.gvDetailList.Appearance.Preview.Options.UseFont = true;
            this.gvDetailList.Appearance.Preview.Options.UseForeColor = true;
            this.gvDetailList.Appearance.Row.BackColor = System.Drawing.Color.FromArgb(242, 244, 236);
            this.gvDetailList.Appearance.Row.ForeColor = System.Drawing.Color.Black;
            this.gvDetailList.Appearance.Row.Options.UseBackColor = true;
            this.gvDetailList.Appearance.Row.Options.UseForeColor = true;
            this.gvDetailList.Appearance.RowSeparator.BackColor = System.Drawing.Color.FromArgb(236, 232, 201);
            this.gvDetailList.Appearance.RowSeparator.BackColor2 = System.Drawing.Color.White;
            this.gvDetailList.Appearance.RowSeparator.Options.UseBackColor = true;
            this.gvDetailList.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(221, 215, 188);
            this.gvDetailList.Appearance.SelectedRow.BorderColor = System.Drawing.Color.FromArgb(237, 230, 203);
            this.gvDetailList.Appearance.SelectedRow.ForeColor = System.Drawing.Color.Black;
            this.gvDetailList.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gvDetailList.Appearance.SelectedRow.Options.UseBorderColor = true;
            this.gvDetailList.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gvDetailList.Appearance.TopNewRow.BackColor = System.Drawing.Color.White;
            this.gvDetailList.Appearance.TopNewRow.Options.UseBackColor = true;
            this.gvDetailList.Appearance.VertLine.BackColor = System.Drawing.Color.FromArgb(216, 209, 170);
            this.gvDetailList.Appearance.VertLine.Options.UseBackColor = true;
            this.gvDetailList.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colPayTypeId,
            this.colFactAmount,
            this.colRemark,
            this.colDelete});
            this.gvDetailList.GridControl = this.gcDetailList;
            this.gvDetailList.IndicatorWidth = 42;
            this.gvDetailList.Name = "gvDetailList";
            this.gvDetailList.NewItemRowText = "在这里增加新行，【向下键】确认录入内容";
            this.gvDetailList.OptionsNavigation.AutoFocusNewRow = true;
            this.gvDetailList.OptionsNavigation.EnterMoveNextColumn = true;
            this.gvDetailList.OptionsView.ColumnAutoWidth = false;
            this.gvDetailList.OptionsView.EnableAppearanceEvenRow = true;
            this.gvDetailList.OptionsView.EnableAppearanceOddRow = true;
            this.gvDetailList.OptionsView.ShowFooter = true;
            this.gvDetailList.OptionsView.ShowGroupPanel = false;
            // 
            // colPayTypeId
            // 
            this.colPayTypeId.Caption = "收银类型";
            this.colPayTypeId.FieldName = "PayTypeId";
            this.colPayTypeId.Name = "colPayTypeId";
            this.colPayTypeId.OptionsColumn.ReadOnly = true;
            this.colPayTypeId.Visible = true;
            this.colPayTypeId.VisibleIndex = 1;
            this.colPayTypeId.Width = 141;
            // 
            // colFactAmount
            // 
            this.colFactAmount.Caption = "实收金额";
            this.colFactAmount.FieldName = "FactAmount";
            this.colFactAmount.Name = "colFactAmount";
            this.colFactAmount.OptionsColumn.ReadOnly = true;
            this.colFactAmount.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.colFactAmount.Visible = true;
            this.colFactAmount.VisibleIndex = 2;
            this.colFactAmount.Width = 96;
            // 
            // colRemark
            // 
            this.colRemark.Caption = "备注";
            this.colRemark.FieldName = "Remark";
            this.colRemark.Name = "colRemark";
            this.colRemark.OptionsColumn.ReadOnly = true;
            this.colRemark.Visible = true;
            this.colRemark.VisibleIndex = 3;
            this.colRemark.Width = 172;
            // 
            // colDelete
            // 
            this.colDelete.Caption = "删除";
            this.colDelete.ColumnEdit = this.btDelete;
            this.colDelete.Name = "colDelete";
            this.colDelete.OptionsColumn.ReadOnly = true;
            this.colDelete.Visible = true;
            this.colDelete.VisibleIndex = 0;
            this.colDelete.Width = 48;
            // 
            // btDelete
            // 
            this.btDelete.AutoHeight = false;
            this.btDelete.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, false)});
            this.btDelete.Name = "btDelete";
            this.btDelete.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.btDelete.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btDelete_ButtonClick);
            // 
            // labelEx2
            // 
            this.labelEx2.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelEx2.Location = new System.Drawing.Point(6, 111);
            this.labelEx2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelEx2.Name = "labelEx2";
            this.labelEx2.Size = new System.Drawing.Size(162, 41);
            this.labelEx2.TabIndex = 35;
            this.labelEx2.Text = "备注：";
            this.labelEx2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtRemark
            // 
            this.txtRemark.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "Remark", true));
            this.txtRemark.EnterMoveNextControl = true;
            this.txtRemark.Location = new System.Drawing.Point(162, 116);
            this.txtRemark.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtRemark.Properties.Appearance.Options.UseBackColor = true;
            this.txtRemark.ReadOnly = false;
            this.txtRemark.Size = new System.Drawing.Size(510, 81);
            this.txtRemark.TabIndex = 4;
            // 
            // beScrapeType
            // 
            this.beScrapeType.EnterMoveNextControl = true;
            this.beScrapeType.Location = new System.Drawing.Point(522, 16);
            this.beScrapeType.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.beScrapeType.Name = "beScrapeType";
            this.beScrapeType.Properties.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.beScrapeType.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.beScrapeType.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.beScrapeType.Properties.Appearance.Options.UseBackColor = true;
            this.beScrapeType.Properties.Appearance.Options.UseFont = true;
            this.beScrapeType.Properties.Appearance.Options.UseForeColor = true;
            this.beScrapeType.Properties.ReadOnly = true;
            this.beScrapeType.ReadOnly = true;
            this.beScrapeType.Size = new System.Drawing.Size(150, 26);
            this.beScrapeType.TabIndex = 1;
            // 
            // beScrapeZero
            // 
            this.beScrapeZero.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.beScrapeZero.EnterMoveNextControl = true;
            this.beScrapeZero.Location = new System.Drawing.Point(162, 14);
            this.beScrapeZero.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.beScrapeZero.Name = "beScrapeZero";
            this.beScrapeZero.Properties.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.beScrapeZero.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.beScrapeZero.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.beScrapeZero.Properties.Appearance.Options.UseBackColor = true;
            this.beScrapeZero.Properties.Appearance.Options.UseFont = true;
            this.beScrapeZero.Properties.Appearance.Options.UseForeColor = true;
            this.beScrapeZero.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", null, null, false)});
            this.beScrapeZero.Properties.ReadOnly = true;
            this.beScrapeZero.ReadOnly = true;
            this.beScrapeZero.Size = new System.Drawing.Size(150, 26);
            this.beScrapeZero.TabIndex = 0;
            // 
            // labelEx4
            // 
            this.labelEx4.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelEx4.Location = new System.Drawing.Point(6, 14);
            this.labelEx4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelEx4.Name = "labelEx4";
            this.labelEx4.Size = new System.Drawing.Size(162, 41);
            this.labelEx4.TabIndex = 42;
            this.labelEx4.Text = "抹零金额：";
            this.labelEx4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtDibsAmount
            // 
            this.txtDibsAmount.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "DibsAmount", true));
            this.txtDibsAmount.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtDibsAmount.EnterMoveNextControl = true;
            this.txtDibsAmount.Location = new System.Drawing.Point(162, 65);
            this.txtDibsAmount.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtDibsAmount.Name = "txtDibsAmount";
            this.txtDibsAmount.Properties.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.txtDibsAmount.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDibsAmount.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtDibsAmount.Properties.Appearance.Options.UseBackColor = true;
            this.txtDibsAmount.Properties.Appearance.Options.UseFont = true;
            this.txtDibsAmount.Properties.Appearance.Options.UseForeColor = true;
            this.txtDibsAmount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject3, "", null, null, false)});
            this.txtDibsAmount.Properties.ReadOnly = true;
            this.txtDibsAmount.ReadOnly = true;
            this.txtDibsAmount.Size = new System.Drawing.Size(150, 26);
            this.txtDibsAmount.TabIndex = 2;
            // 
            // txtLeftAmout
            // 
            this.txtLeftAmout.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "LeftAmount", true));
            this.txtLeftAmout.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtLeftAmout.EnterMoveNextControl = true;
            this.txtLeftAmout.Location = new System.Drawing.Point(522, 65);
            this.txtLeftAmout.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtLeftAmout.Name = "txtLeftAmout";
            this.txtLeftAmout.Properties.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.txtLeftAmout.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLeftAmout.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtLeftAmout.Properties.Appearance.Options.UseBackColor = true;
            this.txtLeftAmout.Properties.Appearance.Options.UseFont = true;
            this.txtLeftAmout.Properties.Appearance.Options.UseForeColor = true;
            this.txtLeftAmout.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject4, "", null, null, false)});
            this.txtLeftAmout.Properties.ReadOnly = true;
            this.txtLeftAmout.ReadOnly = true;
            this.txtLeftAmout.Size = new System.Drawing.Size(150, 26);
            this.txtLeftAmout.TabIndex = 3;
            // 
            // lblLeftAmount
            // 
            this.lblLeftAmount.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLeftAmount.Location = new System.Drawing.Point(366, 65);
            this.lblLeftAmount.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblLeftAmount.Name = "lblLeftAmount";
            this.lblLeftAmount.Size = new System.Drawing.Size(162, 41);
            this.lblLeftAmount.TabIndex = 39;
            this.lblLeftAmount.Text = "未收金额：";
            this.lblLeftAmount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtCashedAmount
            // 
            this.txtCashedAmount.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "CashedAmount", true));
            this.txtCashedAmount.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtCashedAmount.EnterMoveNextControl = true;
            this.txtCashedAmount.Location = new System.Drawing.Point(162, 65);
            this.txtCashedAmount.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtCashedAmount.Name = "txtCashedAmount";
            this.txtCashedAmount.Properties.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.txtCashedAmount.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCashedAmount.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtCashedAmount.Properties.Appearance.Options.UseBackColor = true;
            this.txtCashedAmount.Properties.Appearance.Options.UseFont = true;
            this.txtCashedAmount.Properties.Appearance.Options.UseForeColor = true;
            this.txtCashedAmount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, "", null, null, false)});
            this.txtCashedAmount.Properties.ReadOnly = true;
            this.txtCashedAmount.ReadOnly = true;
            this.txtCashedAmount.Size = new System.Drawing.Size(150, 26);
            this.txtCashedAmount.TabIndex = 2;
            // 
            // txtReceivableAmount
            // 
            this.txtReceivableAmount.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "ReceivableAmount", true));
            this.txtReceivableAmount.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtReceivableAmount.EnterMoveNextControl = true;
            this.txtReceivableAmount.Location = new System.Drawing.Point(522, 16);
            this.txtReceivableAmount.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtReceivableAmount.Name = "txtReceivableAmount";
            this.txtReceivableAmount.Properties.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.txtReceivableAmount.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtReceivableAmount.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtReceivableAmount.Properties.Appearance.Options.UseBackColor = true;
            this.txtReceivableAmount.Properties.Appearance.Options.UseFont = true;
            this.txtReceivableAmount.Properties.Appearance.Options.UseForeColor = true;
            this.txtReceivableAmount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject6, "", null, null, false)});
            this.txtReceivableAmount.Properties.ReadOnly = true;
            this.txtReceivableAmount.ReadOnly = true;
            this.txtReceivableAmount.Size = new System.Drawing.Size(150, 26);
            this.txtReceivableAmount.TabIndex = 1;
            // 
            // txtReceivedAmount
            // 
            this.txtReceivedAmount.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "ReceivedAmount", true));
            this.txtReceivedAmount.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtReceivedAmount.EnterMoveNextControl = true;
            this.txtReceivedAmount.Location = new System.Drawing.Point(162, 14);
            this.txtReceivedAmount.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtReceivedAmount.Name = "txtReceivedAmount";
            this.txtReceivedAmount.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtReceivedAmount.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtReceivedAmount.Properties.Appearance.Options.UseBackColor = true;
            this.txtReceivedAmount.Properties.Appearance.Options.UseFont = true;
            this.txtReceivedAmount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtReceivedAmount.ReadOnly = false;
            this.txtReceivedAmount.Size = new System.Drawing.Size(150, 26);
            this.txtReceivedAmount.TabIndex = 0;
            // 
            // groupCashDetail
            // 
            this.groupCashDetail.Controls.Add(this.gcDetailList);
            this.groupCashDetail.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupCashDetail.Location = new System.Drawing.Point(2, 207);
            this.groupCashDetail.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.groupCashDetail.Name = "groupCashDetail";
            this.groupCashDetail.Size = new System.Drawing.Size(784, 211);
            this.groupCashDetail.TabIndex = 1;
            this.groupCashDetail.Text = "收款明细";
            // 
            // gsDetailList
            // 
            this.gsDetailList.Grid = this.gcDetailList;
            this.gsDetailList.IsControlCellStyle = true;
            this.gsDetailList.IsEditable = true;
            this.gsDetailList.IsReadOnly = true;
            this.gsDetailList.IsShowFooter = true;
            // 
            // panelButtom
            // 
            this.panelButtom.Controls.Add(this.btShrink);
            this.panelButtom.Controls.Add(this.txtCashedAmount);
            this.panelButtom.Controls.Add(this.txtLeftAmout);
            this.panelButtom.Controls.Add(this.groupCashDetail);
            this.panelButtom.Controls.Add(this.beScrapeType);
            this.panelButtom.Controls.Add(this.txtRemark);
            this.panelButtom.Controls.Add(this.labelEx5);
            this.panelButtom.Controls.Add(this.labelEx2);
            this.panelButtom.Controls.Add(this.lblCashedAmount);
            this.panelButtom.Controls.Add(this.beScrapeZero);
            this.panelButtom.Controls.Add(this.labelEx4);
            this.panelButtom.Controls.Add(this.lblLeftAmount);
            this.panelButtom.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelButtom.Location = new System.Drawing.Point(0, 241);
            this.panelButtom.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.panelButtom.Name = "panelButtom";
            this.panelButtom.Size = new System.Drawing.Size(788, 420);
            this.panelButtom.TabIndex = 1;
            // 
            // btShrink
            // 
            this.btShrink.AlwaysShowButton = false;
            this.btShrink.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btShrink.Location = new System.Drawing.Point(752, 2);
            this.btShrink.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btShrink.Name = "btShrink";
            this.btShrink.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.btShrink.Properties.Appearance.Options.UseBackColor = true;
            this.btShrink.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btShrink.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Minus)});
            this.btShrink.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.btShrink.ReadOnly = false;
            this.btShrink.Size = new System.Drawing.Size(32, 16);
            this.btShrink.TabIndex = 45;
            this.btShrink.ToolTip = "点击收缩或展开收银明细面板。";
            this.btShrink.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.btShrink.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btShrink_ButtonClick);
            // 
            // labelEx5
            // 
            this.labelEx5.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelEx5.Location = new System.Drawing.Point(366, 16);
            this.labelEx5.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelEx5.Name = "labelEx5";
            this.labelEx5.Size = new System.Drawing.Size(162, 41);
            this.labelEx5.TabIndex = 44;
            this.labelEx5.Text = "抹零方式：";
            this.labelEx5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panelTop
            // 
            this.panelTop.Controls.Add(this.btnHang);
            this.panelTop.Controls.Add(this.btOther);
            this.panelTop.Controls.Add(this.btnCancel);
            this.panelTop.Controls.Add(this.btCard);
            this.panelTop.Controls.Add(this.btnOK);
            this.panelTop.Controls.Add(this.btCash);
            this.panelTop.Controls.Add(this.txtPaytypeId);
            this.panelTop.Controls.Add(this.cmbPaytype);
            this.panelTop.Controls.Add(this.lblPayType);
            this.panelTop.Controls.Add(this.txtDibsAmount);
            this.panelTop.Controls.Add(this.txtCardNo);
            this.panelTop.Controls.Add(this.txtReceivableAmount);
            this.panelTop.Controls.Add(this.txtReceivedAmount);
            this.panelTop.Controls.Add(this.lblCashAmount);
            this.panelTop.Controls.Add(this.lblCardNo);
            this.panelTop.Controls.Add(this.lblReceivedAmount);
            this.panelTop.Controls.Add(this.lblDibsAmount);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Location = new System.Drawing.Point(0, 0);
            this.panelTop.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(788, 241);
            this.panelTop.TabIndex = 0;
            // 
            // btnHang
            // 
            this.btnHang.ButtonAction = GARTEDOR.UtilityControls.ButtonEx.ButtonActionType.None;
            this.btnHang.Location = new System.Drawing.Point(435, 184);
            this.btnHang.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btnHang.Name = "btnHang";
            this.btnHang.Size = new System.Drawing.Size(120, 52);
            this.btnHang.TabIndex = 4;
            this.btnHang.Text = "挂帐(&G)";
            this.btnHang.Click += new System.EventHandler(this.btnHang_Click);
            // 
            // btOther
            // 
            this.btOther.ButtonAction = GARTEDOR.UtilityControls.ButtonEx.ButtonActionType.None;
            this.btOther.Location = new System.Drawing.Point(244, 184);
            this.btOther.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btOther.Name = "btOther";
            this.btOther.Size = new System.Drawing.Size(120, 52);
            this.btOther.TabIndex = 49;
            this.btOther.Text = "其他(&Q)";
            this.btOther.Click += new System.EventHandler(this.btOther_Click_1);
            // 
            // btCard
            // 
            this.btCard.ButtonAction = GARTEDOR.UtilityControls.ButtonEx.ButtonActionType.None;
            this.btCard.Location = new System.Drawing.Point(123, 184);
            this.btCard.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btCard.Name = "btCard";
            this.btCard.Size = new System.Drawing.Size(120, 52);
            this.btCard.TabIndex = 48;
            this.btCard.Text = "刷卡(&S)";
            // 
            // btCash
            // 
            this.btCash.ButtonAction = GARTEDOR.UtilityControls.ButtonEx.ButtonActionType.None;
            this.btCash.Location = new System.Drawing.Point(2, 184);
            this.btCash.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btCash.Name = "btCash";
            this.btCash.Size = new System.Drawing.Size(120, 52);
            this.btCash.TabIndex = 47;
            this.btCash.Text = "现金(&X)";
            this.btCash.Click += new System.EventHandler(this.btCash_Click_1);
            // 
            // txtPaytypeId
            // 
            this.txtPaytypeId.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "PayTypeId", true));
            this.txtPaytypeId.EnterMoveNextControl = true;
            this.txtPaytypeId.Location = new System.Drawing.Point(522, 67);
            this.txtPaytypeId.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtPaytypeId.Name = "txtPaytypeId";
            this.txtPaytypeId.Properties.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.txtPaytypeId.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPaytypeId.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtPaytypeId.Properties.Appearance.Options.UseBackColor = true;
            this.txtPaytypeId.Properties.Appearance.Options.UseFont = true;
            this.txtPaytypeId.Properties.Appearance.Options.UseForeColor = true;
            this.txtPaytypeId.Properties.ReadOnly = true;
            this.txtPaytypeId.ReadOnly = true;
            this.txtPaytypeId.Size = new System.Drawing.Size(150, 26);
            this.txtPaytypeId.TabIndex = 46;
            // 
            // lblPayType
            // 
            this.lblPayType.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPayType.Location = new System.Drawing.Point(358, 65);
            this.lblPayType.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblPayType.Name = "lblPayType";
            this.lblPayType.Size = new System.Drawing.Size(162, 41);
            this.lblPayType.TabIndex = 45;
            this.lblPayType.Text = "收银类型：";
            this.lblPayType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // CashForm_New
            // 
            this.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(788, 641);
            this.Controls.Add(this.panelButtom);
            this.Controls.Add(this.panelTop);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(804, 677);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(541, 195);
            this.Name = "CashForm_New";
            this.Text = "零售收银";
            this.Activated += new System.EventHandler(this.CashForm_Activated);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CashForm_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.cmbPaytype.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCardNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcDetailList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDetailList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btDelete)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.beScrapeType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.beScrapeZero.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDibsAmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLeftAmout.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCashedAmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReceivableAmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReceivedAmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupCashDetail)).EndInit();
            this.groupCashDetail.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelButtom)).EndInit();
            this.panelButtom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btShrink.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelTop)).EndInit();
            this.panelTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtPaytypeId.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private GARTEDOR.UtilityControls.ButtonEx btnOK;
        private GARTEDOR.UtilityControls.ButtonEx btnCancel;
        private GARTEDOR.UtilityControls.ComBoxEx cmbPaytype;
        private GARTEDOR.UtilityControls.LabelEx lblCardNo;
        private GARTEDOR.UtilityControls.TextEditEx txtCardNo;
        private GARTEDOR.UtilityControls.LabelEx lblCashAmount;
        private GARTEDOR.UtilityControls.LabelEx lblCashedAmount;
        private GARTEDOR.UtilityControls.LabelEx lblReceivedAmount;
        private GARTEDOR.UtilityControls.LabelEx lblDibsAmount;
        private System.Windows.Forms.BindingSource bindingSource;
        private DevExpress.XtraGrid.GridControl gcDetailList;
        private DevExpress.XtraGrid.Views.Grid.GridView gvDetailList;
        private DevExpress.XtraGrid.Columns.GridColumn colPayTypeId;
        private GARTEDOR.UtilityControls.LabelEx labelEx2;
        private GARTEDOR.UtilityControls.MemoEditEx txtRemark;
        private DevExpress.XtraEditors.GroupControl groupCashDetail;
        private DevExpress.XtraGrid.Columns.GridColumn colFactAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colRemark;
        private GARTEDOR.UtilityControls.GridStyleController gsDetailList;
        private GARTEDOR.UtilityControls.SpinEditEx txtReceivedAmount;
        private GARTEDOR.UtilityControls.SpinEditEx txtDibsAmount;
        private GARTEDOR.UtilityControls.SpinEditEx txtCashedAmount;
        private GARTEDOR.UtilityControls.SpinEditEx txtReceivableAmount;
        private GARTEDOR.UtilityControls.SpinEditEx txtLeftAmout;
        private GARTEDOR.UtilityControls.LabelEx lblLeftAmount;
        private GARTEDOR.UtilityControls.SpinEditEx beScrapeZero;
        private GARTEDOR.UtilityControls.LabelEx labelEx4;
        private GARTEDOR.UtilityControls.TextEditEx beScrapeType;
        private DevExpress.XtraEditors.PanelControl panelButtom;
        private DevExpress.XtraEditors.PanelControl panelTop;
        private GARTEDOR.UtilityControls.ButtonEditEx btShrink;
        private GARTEDOR.UtilityControls.LabelEx labelEx5;
        private GARTEDOR.UtilityControls.LabelEx lblPayType;
        private GARTEDOR.UtilityControls.ButtonEx btnHang;
        private GARTEDOR.UtilityControls.TextEditEx txtPaytypeId;
        private GARTEDOR.UtilityControls.ButtonEx btOther;
        private GARTEDOR.UtilityControls.ButtonEx btCard;
        private GARTEDOR.UtilityControls.ButtonEx btCash;
        private DevExpress.XtraGrid.Columns.GridColumn colDelete;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btDelete;
    }
}
