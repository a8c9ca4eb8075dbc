namespace GARTEDOR.SelectData
{
    partial class GetAspGoodsForm2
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GetAspGoodsForm2));
            this.bindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.labelEx4 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx3 = new GARTEDOR.UtilityControls.LabelEx();
            this.textEditEx16 = new GARTEDOR.UtilityControls.TextEditEx();
            this.textEditEx15 = new GARTEDOR.UtilityControls.TextEditEx();
            this.labelEx16 = new GARTEDOR.UtilityControls.LabelEx();
            this.textEditEx2 = new GARTEDOR.UtilityControls.TextEditEx();
            this.txtCustomerNo = new GARTEDOR.UtilityControls.TextEditEx();
            this.labelEx5 = new GARTEDOR.UtilityControls.LabelEx();
            this.buttonEditEx2 = new GARTEDOR.UtilityControls.ButtonEditEx(this.components);
            this.textEditEx4 = new GARTEDOR.UtilityControls.TextEditEx();
            this.labelEx28 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx27 = new GARTEDOR.UtilityControls.LabelEx();
            this.buttonEditEx1 = new GARTEDOR.UtilityControls.ButtonEditEx(this.components);
            this.labelEx19 = new GARTEDOR.UtilityControls.LabelEx();
            this.textEditEx3 = new GARTEDOR.UtilityControls.TextEditEx();
            this.txtCustomerId = new GARTEDOR.UtilityControls.ButtonEditEx(this.components);
            this.labelEx1 = new GARTEDOR.UtilityControls.LabelEx();
            this.txtCustomerName = new GARTEDOR.UtilityControls.TextEditEx();
            this.labelEx2 = new GARTEDOR.UtilityControls.LabelEx();
            this.textEditEx1 = new GARTEDOR.UtilityControls.TextEditEx();
            this.labelEx17 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx18 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx30 = new GARTEDOR.UtilityControls.LabelEx();
            this.textEditEx19 = new GARTEDOR.UtilityControls.TextEditEx();
            this.applicationCaption1 = new GARTEDOR.UtilityControls.ApplicationCaption();
            this.btnCancel = new GARTEDOR.UtilityControls.ButtonEx();
            this.btnOk = new GARTEDOR.UtilityControls.ButtonEx();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.labelEx6 = new GARTEDOR.UtilityControls.LabelEx();
            this.textEditEx5 = new GARTEDOR.UtilityControls.TextEditEx();
            this.textEditEx6 = new GARTEDOR.UtilityControls.TextEditEx();
            this.labelEx7 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEx16.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEx15.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEx2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomerNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditEx2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEx4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditEx1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEx3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomerId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomerName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEx1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEx19.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.applicationCaption1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEx5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEx6.Properties)).BeginInit();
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
            // bindingSource
            // 
            this.bindingSource.DataSource = typeof(GARTEDOR.MOD.GoodsWarehouse);
            // 
            // labelEx4
            // 
            this.labelEx4.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.labelEx4.Location = new System.Drawing.Point(17, 242);
            this.labelEx4.Name = "labelEx4";
            this.labelEx4.Size = new System.Drawing.Size(81, 21);
            this.labelEx4.TabIndex = 56;
            this.labelEx4.Text = "吊牌价：";
            this.labelEx4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx3
            // 
            this.labelEx3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelEx3.Location = new System.Drawing.Point(17, 100);
            this.labelEx3.Name = "labelEx3";
            this.labelEx3.Size = new System.Drawing.Size(81, 21);
            this.labelEx3.TabIndex = 53;
            this.labelEx3.Text = "商品全称：";
            this.labelEx3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textEditEx16
            // 
            this.textEditEx16.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "RetailPrice", true));
            this.textEditEx16.EnterMoveNextControl = true;
            this.textEditEx16.Location = new System.Drawing.Point(329, 242);
            this.textEditEx16.Name = "textEditEx16";
            this.textEditEx16.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.textEditEx16.Properties.Appearance.Options.UseBackColor = true;
            this.textEditEx16.ReadOnly = false;
            this.textEditEx16.Size = new System.Drawing.Size(126, 21);
            this.textEditEx16.TabIndex = 60;
            // 
            // textEditEx15
            // 
            this.textEditEx15.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "Brand", true));
            this.textEditEx15.EnterMoveNextControl = true;
            this.textEditEx15.Location = new System.Drawing.Point(329, 212);
            this.textEditEx15.Name = "textEditEx15";
            this.textEditEx15.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.textEditEx15.Properties.Appearance.Options.UseBackColor = true;
            this.textEditEx15.ReadOnly = false;
            this.textEditEx15.Size = new System.Drawing.Size(126, 21);
            this.textEditEx15.TabIndex = 57;
            // 
            // labelEx16
            // 
            this.labelEx16.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelEx16.Location = new System.Drawing.Point(-2, 127);
            this.labelEx16.Name = "labelEx16";
            this.labelEx16.Size = new System.Drawing.Size(100, 21);
            this.labelEx16.TabIndex = 65;
            this.labelEx16.Text = "一级分类：";
            this.labelEx16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textEditEx2
            // 
            this.textEditEx2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "Unit", true));
            this.textEditEx2.EnterMoveNextControl = true;
            this.textEditEx2.Location = new System.Drawing.Point(99, 184);
            this.textEditEx2.Name = "textEditEx2";
            this.textEditEx2.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.textEditEx2.Properties.Appearance.Options.UseBackColor = true;
            this.textEditEx2.ReadOnly = false;
            this.textEditEx2.Size = new System.Drawing.Size(126, 21);
            this.textEditEx2.TabIndex = 54;
            // 
            // txtCustomerNo
            // 
            this.txtCustomerNo.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "GoodsNo", true));
            this.txtCustomerNo.EditValue = "";
            this.txtCustomerNo.EnterMoveNextControl = true;
            this.txtCustomerNo.Location = new System.Drawing.Point(99, 73);
            this.txtCustomerNo.Name = "txtCustomerNo";
            this.txtCustomerNo.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtCustomerNo.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtCustomerNo.Properties.Appearance.Options.UseBackColor = true;
            this.txtCustomerNo.Properties.Appearance.Options.UseForeColor = true;
            this.txtCustomerNo.Properties.NullText = "<系统自动编码>";
            this.txtCustomerNo.ReadOnly = false;
            this.txtCustomerNo.Size = new System.Drawing.Size(126, 21);
            this.txtCustomerNo.TabIndex = 48;
            this.txtCustomerNo.ToolTip = "可手工录入，也可以由系统自动编码";
            // 
            // labelEx5
            // 
            this.labelEx5.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelEx5.Location = new System.Drawing.Point(-2, 154);
            this.labelEx5.Name = "labelEx5";
            this.labelEx5.Size = new System.Drawing.Size(100, 21);
            this.labelEx5.TabIndex = 63;
            this.labelEx5.Text = "三级分类：";
            this.labelEx5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // buttonEditEx2
            // 
            this.buttonEditEx2.AlwaysShowButton = false;
            this.buttonEditEx2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "Type3", true));
            this.buttonEditEx2.EnterMoveNextControl = true;
            this.buttonEditEx2.Location = new System.Drawing.Point(99, 154);
            this.buttonEditEx2.Name = "buttonEditEx2";
            this.buttonEditEx2.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.buttonEditEx2.Properties.Appearance.Options.UseBackColor = true;
            this.buttonEditEx2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton()});
            this.buttonEditEx2.ReadOnly = false;
            this.buttonEditEx2.Size = new System.Drawing.Size(126, 21);
            this.buttonEditEx2.TabIndex = 69;
            // 
            // textEditEx4
            // 
            this.textEditEx4.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "HangPrice", true));
            this.textEditEx4.EnterMoveNextControl = true;
            this.textEditEx4.Location = new System.Drawing.Point(99, 242);
            this.textEditEx4.Name = "textEditEx4";
            this.textEditEx4.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.textEditEx4.Properties.Appearance.Options.UseBackColor = true;
            this.textEditEx4.ReadOnly = false;
            this.textEditEx4.Size = new System.Drawing.Size(126, 21);
            this.textEditEx4.TabIndex = 59;
            // 
            // labelEx28
            // 
            this.labelEx28.Location = new System.Drawing.Point(228, 212);
            this.labelEx28.Name = "labelEx28";
            this.labelEx28.Size = new System.Drawing.Size(100, 21);
            this.labelEx28.TabIndex = 68;
            this.labelEx28.Text = "品牌：";
            this.labelEx28.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx27
            // 
            this.labelEx27.Location = new System.Drawing.Point(17, 184);
            this.labelEx27.Name = "labelEx27";
            this.labelEx27.Size = new System.Drawing.Size(81, 21);
            this.labelEx27.TabIndex = 66;
            this.labelEx27.Text = "计量单位：";
            this.labelEx27.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // buttonEditEx1
            // 
            this.buttonEditEx1.AlwaysShowButton = false;
            this.buttonEditEx1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "Type2", true));
            this.buttonEditEx1.EnterMoveNextControl = true;
            this.buttonEditEx1.Location = new System.Drawing.Point(329, 127);
            this.buttonEditEx1.Name = "buttonEditEx1";
            this.buttonEditEx1.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.buttonEditEx1.Properties.Appearance.Options.UseBackColor = true;
            this.buttonEditEx1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton()});
            this.buttonEditEx1.ReadOnly = false;
            this.buttonEditEx1.Size = new System.Drawing.Size(126, 21);
            this.buttonEditEx1.TabIndex = 70;
            // 
            // labelEx19
            // 
            this.labelEx19.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelEx19.Location = new System.Drawing.Point(228, 127);
            this.labelEx19.Name = "labelEx19";
            this.labelEx19.Size = new System.Drawing.Size(100, 21);
            this.labelEx19.TabIndex = 64;
            this.labelEx19.Text = "二级分类：";
            this.labelEx19.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textEditEx3
            // 
            this.textEditEx3.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "GoodsDesc", true));
            this.textEditEx3.EnterMoveNextControl = true;
            this.textEditEx3.Location = new System.Drawing.Point(99, 100);
            this.textEditEx3.Name = "textEditEx3";
            this.textEditEx3.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.textEditEx3.Properties.Appearance.Options.UseBackColor = true;
            this.textEditEx3.ReadOnly = false;
            this.textEditEx3.Size = new System.Drawing.Size(356, 21);
            this.textEditEx3.TabIndex = 52;
            // 
            // txtCustomerId
            // 
            this.txtCustomerId.AlwaysShowButton = false;
            this.txtCustomerId.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "Type1", true));
            this.txtCustomerId.EnterMoveNextControl = true;
            this.txtCustomerId.Location = new System.Drawing.Point(99, 127);
            this.txtCustomerId.Name = "txtCustomerId";
            this.txtCustomerId.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtCustomerId.Properties.Appearance.Options.UseBackColor = true;
            this.txtCustomerId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtCustomerId.ReadOnly = false;
            this.txtCustomerId.Size = new System.Drawing.Size(126, 21);
            this.txtCustomerId.TabIndex = 50;
            // 
            // labelEx1
            // 
            this.labelEx1.Location = new System.Drawing.Point(17, 73);
            this.labelEx1.Name = "labelEx1";
            this.labelEx1.Size = new System.Drawing.Size(81, 21);
            this.labelEx1.TabIndex = 47;
            this.labelEx1.Text = "商品编号：";
            this.labelEx1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtCustomerName
            // 
            this.txtCustomerName.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "GoodsName", true));
            this.txtCustomerName.EnterMoveNextControl = true;
            this.txtCustomerName.Location = new System.Drawing.Point(329, 73);
            this.txtCustomerName.Name = "txtCustomerName";
            this.txtCustomerName.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtCustomerName.Properties.Appearance.Options.UseBackColor = true;
            this.txtCustomerName.ReadOnly = false;
            this.txtCustomerName.Size = new System.Drawing.Size(126, 21);
            this.txtCustomerName.TabIndex = 49;
            // 
            // labelEx2
            // 
            this.labelEx2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelEx2.Location = new System.Drawing.Point(247, 73);
            this.labelEx2.Name = "labelEx2";
            this.labelEx2.Size = new System.Drawing.Size(81, 21);
            this.labelEx2.TabIndex = 51;
            this.labelEx2.Text = "商品简称：";
            this.labelEx2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textEditEx1
            // 
            this.textEditEx1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "Series", true));
            this.textEditEx1.EnterMoveNextControl = true;
            this.textEditEx1.Location = new System.Drawing.Point(99, 213);
            this.textEditEx1.Name = "textEditEx1";
            this.textEditEx1.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.textEditEx1.Properties.Appearance.Options.UseBackColor = true;
            this.textEditEx1.ReadOnly = false;
            this.textEditEx1.Size = new System.Drawing.Size(126, 21);
            this.textEditEx1.TabIndex = 58;
            // 
            // labelEx17
            // 
            this.labelEx17.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelEx17.Location = new System.Drawing.Point(228, 242);
            this.labelEx17.Name = "labelEx17";
            this.labelEx17.Size = new System.Drawing.Size(100, 21);
            this.labelEx17.TabIndex = 61;
            this.labelEx17.Text = "零售价：";
            this.labelEx17.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx18
            // 
            this.labelEx18.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelEx18.Location = new System.Drawing.Point(16, 213);
            this.labelEx18.Name = "labelEx18";
            this.labelEx18.Size = new System.Drawing.Size(81, 21);
            this.labelEx18.TabIndex = 62;
            this.labelEx18.Text = "系列：";
            this.labelEx18.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx30
            // 
            this.labelEx30.Location = new System.Drawing.Point(247, 184);
            this.labelEx30.Name = "labelEx30";
            this.labelEx30.Size = new System.Drawing.Size(81, 21);
            this.labelEx30.TabIndex = 67;
            this.labelEx30.Text = "规格型号：";
            this.labelEx30.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textEditEx19
            // 
            this.textEditEx19.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "Spec", true));
            this.textEditEx19.EnterMoveNextControl = true;
            this.textEditEx19.Location = new System.Drawing.Point(329, 184);
            this.textEditEx19.Name = "textEditEx19";
            this.textEditEx19.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.textEditEx19.Properties.Appearance.Options.UseBackColor = true;
            this.textEditEx19.ReadOnly = false;
            this.textEditEx19.Size = new System.Drawing.Size(126, 21);
            this.textEditEx19.TabIndex = 55;
            // 
            // applicationCaption1
            // 
            this.applicationCaption1.Caption = "从条码库中导入商品资料";
            this.applicationCaption1.Dock = System.Windows.Forms.DockStyle.Top;
            this.applicationCaption1.Location = new System.Drawing.Point(0, 0);
            this.applicationCaption1.Name = "applicationCaption1";
            this.applicationCaption1.Size = new System.Drawing.Size(495, 60);
            this.applicationCaption1.TabIndex = 71;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.ButtonAction = GARTEDOR.UtilityControls.ButtonEx.ButtonActionType.Nothing;  
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(394, 12);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 73;
            this.btnCancel.Text = "取消(&C)";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOk
            // 
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOk.ButtonAction = GARTEDOR.UtilityControls.ButtonEx.ButtonActionType.Nothing;  
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOk.Location = new System.Drawing.Point(313, 12);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 72;
            this.btnOk.Text = "确定(&O)";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.btnOk);
            this.panelControl1.Controls.Add(this.btnCancel);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 321);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(495, 47);
            this.panelControl1.TabIndex = 74;
            // 
            // labelEx6
            // 
            this.labelEx6.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelEx6.Location = new System.Drawing.Point(228, 269);
            this.labelEx6.Name = "labelEx6";
            this.labelEx6.Size = new System.Drawing.Size(100, 21);
            this.labelEx6.TabIndex = 61;
            this.labelEx6.Text = "批发价：";
            this.labelEx6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textEditEx5
            // 
            this.textEditEx5.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "PurchPrice", true));
            this.textEditEx5.EnterMoveNextControl = true;
            this.textEditEx5.Location = new System.Drawing.Point(99, 269);
            this.textEditEx5.Name = "textEditEx5";
            this.textEditEx5.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.textEditEx5.Properties.Appearance.Options.UseBackColor = true;
            this.textEditEx5.ReadOnly = false;
            this.textEditEx5.Size = new System.Drawing.Size(126, 21);
            this.textEditEx5.TabIndex = 59;
            // 
            // textEditEx6
            // 
            this.textEditEx6.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "WholesalePrice", true));
            this.textEditEx6.EnterMoveNextControl = true;
            this.textEditEx6.Location = new System.Drawing.Point(329, 269);
            this.textEditEx6.Name = "textEditEx6";
            this.textEditEx6.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.textEditEx6.Properties.Appearance.Options.UseBackColor = true;
            this.textEditEx6.ReadOnly = false;
            this.textEditEx6.Size = new System.Drawing.Size(126, 21);
            this.textEditEx6.TabIndex = 60;
            // 
            // labelEx7
            // 
            this.labelEx7.Location = new System.Drawing.Point(17, 269);
            this.labelEx7.Name = "labelEx7";
            this.labelEx7.Size = new System.Drawing.Size(81, 21);
            this.labelEx7.TabIndex = 56;
            this.labelEx7.Text = "采购价：";
            this.labelEx7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 12);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(156, 14);
            this.labelControl1.TabIndex = 74;
            this.labelControl1.Text = "导入前可对商品资料进行修改";
            // 
            // GetAspGoodsForm2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(495, 368);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.applicationCaption1);
            this.Controls.Add(this.labelEx7);
            this.Controls.Add(this.labelEx4);
            this.Controls.Add(this.labelEx3);
            this.Controls.Add(this.textEditEx6);
            this.Controls.Add(this.textEditEx16);
            this.Controls.Add(this.textEditEx15);
            this.Controls.Add(this.labelEx16);
            this.Controls.Add(this.textEditEx2);
            this.Controls.Add(this.txtCustomerNo);
            this.Controls.Add(this.labelEx5);
            this.Controls.Add(this.textEditEx5);
            this.Controls.Add(this.buttonEditEx2);
            this.Controls.Add(this.textEditEx4);
            this.Controls.Add(this.labelEx28);
            this.Controls.Add(this.labelEx27);
            this.Controls.Add(this.buttonEditEx1);
            this.Controls.Add(this.labelEx19);
            this.Controls.Add(this.textEditEx3);
            this.Controls.Add(this.txtCustomerId);
            this.Controls.Add(this.labelEx1);
            this.Controls.Add(this.txtCustomerName);
            this.Controls.Add(this.labelEx2);
            this.Controls.Add(this.labelEx6);
            this.Controls.Add(this.textEditEx1);
            this.Controls.Add(this.labelEx17);
            this.Controls.Add(this.labelEx18);
            this.Controls.Add(this.labelEx30);
            this.Controls.Add(this.textEditEx19);
            this.Name = "GetAspGoodsForm2";
            this.Text = "从条码库中导入商品资料";
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEx16.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEx15.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEx2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomerNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditEx2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEx4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditEx1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEx3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomerId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomerName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEx1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEx19.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.applicationCaption1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEx5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEx6.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.BindingSource bindingSource;
        private GARTEDOR.UtilityControls.LabelEx labelEx4;
        private GARTEDOR.UtilityControls.LabelEx labelEx3;
        private GARTEDOR.UtilityControls.TextEditEx textEditEx16;
        private GARTEDOR.UtilityControls.TextEditEx textEditEx15;
        private GARTEDOR.UtilityControls.LabelEx labelEx16;
        private GARTEDOR.UtilityControls.TextEditEx textEditEx2;
        private GARTEDOR.UtilityControls.TextEditEx txtCustomerNo;
        private GARTEDOR.UtilityControls.LabelEx labelEx5;
        private GARTEDOR.UtilityControls.ButtonEditEx buttonEditEx2;
        private GARTEDOR.UtilityControls.TextEditEx textEditEx4;
        private GARTEDOR.UtilityControls.LabelEx labelEx28;
        private GARTEDOR.UtilityControls.LabelEx labelEx27;
        private GARTEDOR.UtilityControls.ButtonEditEx buttonEditEx1;
        private GARTEDOR.UtilityControls.LabelEx labelEx19;
        private GARTEDOR.UtilityControls.TextEditEx textEditEx3;
        private GARTEDOR.UtilityControls.ButtonEditEx txtCustomerId;
        private GARTEDOR.UtilityControls.LabelEx labelEx1;
        private GARTEDOR.UtilityControls.TextEditEx txtCustomerName;
        private GARTEDOR.UtilityControls.LabelEx labelEx2;
        private GARTEDOR.UtilityControls.TextEditEx textEditEx1;
        private GARTEDOR.UtilityControls.LabelEx labelEx17;
        private GARTEDOR.UtilityControls.LabelEx labelEx18;
        private GARTEDOR.UtilityControls.LabelEx labelEx30;
        private GARTEDOR.UtilityControls.TextEditEx textEditEx19;
        private GARTEDOR.UtilityControls.ApplicationCaption applicationCaption1;
        private GARTEDOR.UtilityControls.ButtonEx btnCancel;
        private GARTEDOR.UtilityControls.ButtonEx btnOk;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private GARTEDOR.UtilityControls.LabelEx labelEx6;
        private GARTEDOR.UtilityControls.TextEditEx textEditEx5;
        private GARTEDOR.UtilityControls.TextEditEx textEditEx6;
        private GARTEDOR.UtilityControls.LabelEx labelEx7;
        private DevExpress.XtraEditors.LabelControl labelControl1;
    }
}
