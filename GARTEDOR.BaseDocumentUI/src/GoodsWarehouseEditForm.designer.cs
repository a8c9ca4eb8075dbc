namespace GARTEDOR.BaseDocumentUI
{
    partial class GoodsWarehouseEditForm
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

        #region 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GoodsWarehouseEditForm));
            this.txtCustomerNo = new GARTEDOR.UtilityControls.TextEditEx();
            this.labelEx1 = new GARTEDOR.UtilityControls.LabelEx();
            this.txtCustomerName = new GARTEDOR.UtilityControls.TextEditEx();
            this.textEditEx3 = new GARTEDOR.UtilityControls.TextEditEx();
            this.textEditEx4 = new GARTEDOR.UtilityControls.TextEditEx();
            this.labelEx3 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx4 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx2 = new GARTEDOR.UtilityControls.LabelEx();
            this.textEditEx2 = new GARTEDOR.UtilityControls.TextEditEx();
            this.labelEx27 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx28 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx30 = new GARTEDOR.UtilityControls.LabelEx();
            this.textEditEx15 = new GARTEDOR.UtilityControls.TextEditEx();
            this.textEditEx19 = new GARTEDOR.UtilityControls.TextEditEx();
            this.txtCustomerId = new GARTEDOR.UtilityControls.ButtonEditEx(this.components);
            this.textEditEx16 = new GARTEDOR.UtilityControls.TextEditEx();
            this.textEditEx1 = new GARTEDOR.UtilityControls.TextEditEx();
            this.labelEx19 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx16 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx18 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx17 = new GARTEDOR.UtilityControls.LabelEx();
            this.gridStyleController1 = new GARTEDOR.UtilityControls.GridStyleController(this.components);
            this.buttonEditEx1 = new GARTEDOR.UtilityControls.ButtonEditEx(this.components);
            this.labelEx5 = new GARTEDOR.UtilityControls.LabelEx();
            this.buttonEditEx2 = new GARTEDOR.UtilityControls.ButtonEditEx(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lblTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomerNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomerName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEx3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEx4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEx2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEx15.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEx19.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomerId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEx16.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEx1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditEx1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditEx2.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // bindingSource
            // 
            this.bindingSource.DataSource = typeof(GARTEDOR.MOD.GoodsWarehouse);
            // 
            // pnlBase
            // 
            this.pnlBase.Controls.Add(this.buttonEditEx2);
            this.pnlBase.Controls.Add(this.buttonEditEx1);
            this.pnlBase.Controls.Add(this.labelEx1);
            this.pnlBase.Controls.Add(this.labelEx17);
            this.pnlBase.Controls.Add(this.textEditEx19);
            this.pnlBase.Controls.Add(this.textEditEx1);
            this.pnlBase.Controls.Add(this.txtCustomerId);
            this.pnlBase.Controls.Add(this.labelEx4);
            this.pnlBase.Controls.Add(this.textEditEx4);
            this.pnlBase.Controls.Add(this.textEditEx2);
            this.pnlBase.Controls.Add(this.labelEx3);
            this.pnlBase.Controls.Add(this.textEditEx16);
            this.pnlBase.Controls.Add(this.textEditEx15);
            this.pnlBase.Controls.Add(this.labelEx5);
            this.pnlBase.Controls.Add(this.labelEx27);
            this.pnlBase.Controls.Add(this.labelEx19);
            this.pnlBase.Controls.Add(this.txtCustomerName);
            this.pnlBase.Controls.Add(this.labelEx18);
            this.pnlBase.Controls.Add(this.labelEx30);
            this.pnlBase.Controls.Add(this.labelEx2);
            this.pnlBase.Controls.Add(this.textEditEx3);
            this.pnlBase.Controls.Add(this.labelEx28);
            this.pnlBase.Controls.Add(this.txtCustomerNo);
            this.pnlBase.Controls.Add(this.labelEx16);
            this.pnlBase.Location = new System.Drawing.Point(0, 78);
            this.pnlBase.Size = new System.Drawing.Size(536, 260);
            // 
            // lblTitle
            // 
            this.lblTitle.Caption = "条码库";
            this.lblTitle.Location = new System.Drawing.Point(0, 34);
            this.lblTitle.Size = new System.Drawing.Size(536, 44);
            this.lblTitle.TabIndex = 0;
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
            // txtCustomerNo
            // 
            this.txtCustomerNo.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "GoodsNo", true));
            this.txtCustomerNo.EnterMoveNextControl = true;
            this.txtCustomerNo.Location = new System.Drawing.Point(123, 31);
            this.txtCustomerNo.Name = "txtCustomerNo";
            this.txtCustomerNo.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtCustomerNo.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtCustomerNo.Properties.Appearance.Options.UseBackColor = true;
            this.txtCustomerNo.Properties.Appearance.Options.UseForeColor = true;
            this.txtCustomerNo.Properties.NullText = "<系统自动编码>";
            this.txtCustomerNo.ReadOnly = false;
            this.txtCustomerNo.Size = new System.Drawing.Size(126, 21);
            this.txtCustomerNo.TabIndex = 0;
            this.txtCustomerNo.ToolTip = "可手工录入，也可以由系统自动编码";
            // 
            // labelEx1
            // 
            this.labelEx1.Location = new System.Drawing.Point(41, 31);
            this.labelEx1.Name = "labelEx1";
            this.labelEx1.Size = new System.Drawing.Size(81, 21);
            this.labelEx1.TabIndex = 0;
            this.labelEx1.Text = "商品编号：";
            this.labelEx1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtCustomerName
            // 
            this.txtCustomerName.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "GoodsName", true));
            this.txtCustomerName.EnterMoveNextControl = true;
            this.txtCustomerName.Location = new System.Drawing.Point(353, 31);
            this.txtCustomerName.Name = "txtCustomerName";
            this.txtCustomerName.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtCustomerName.Properties.Appearance.Options.UseBackColor = true;
            this.txtCustomerName.ReadOnly = false;
            this.txtCustomerName.Size = new System.Drawing.Size(126, 21);
            this.txtCustomerName.TabIndex = 1;
            // 
            // textEditEx3
            // 
            this.textEditEx3.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "GoodsDesc", true));
            this.textEditEx3.EnterMoveNextControl = true;
            this.textEditEx3.Location = new System.Drawing.Point(123, 58);
            this.textEditEx3.Name = "textEditEx3";
            this.textEditEx3.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.textEditEx3.Properties.Appearance.Options.UseBackColor = true;
            this.textEditEx3.ReadOnly = false;
            this.textEditEx3.Size = new System.Drawing.Size(356, 21);
            this.textEditEx3.TabIndex = 3;
            // 
            // textEditEx4
            // 
            this.textEditEx4.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "HangPrice", true));
            this.textEditEx4.EnterMoveNextControl = true;
            this.textEditEx4.Location = new System.Drawing.Point(123, 200);
            this.textEditEx4.Name = "textEditEx4";
            this.textEditEx4.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.textEditEx4.Properties.Appearance.Options.UseBackColor = true;
            this.textEditEx4.ReadOnly = false;
            this.textEditEx4.Size = new System.Drawing.Size(126, 21);
            this.textEditEx4.TabIndex = 9;
            // 
            // labelEx3
            // 
            this.labelEx3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelEx3.Location = new System.Drawing.Point(41, 58);
            this.labelEx3.Name = "labelEx3";
            this.labelEx3.Size = new System.Drawing.Size(81, 21);
            this.labelEx3.TabIndex = 4;
            this.labelEx3.Text = "商品全称：";
            this.labelEx3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx4
            // 
            this.labelEx4.Location = new System.Drawing.Point(41, 200);
            this.labelEx4.Name = "labelEx4";
            this.labelEx4.Size = new System.Drawing.Size(81, 21);
            this.labelEx4.TabIndex = 6;
            this.labelEx4.Text = "吊牌价：";
            this.labelEx4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx2
            // 
            this.labelEx2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelEx2.Location = new System.Drawing.Point(271, 31);
            this.labelEx2.Name = "labelEx2";
            this.labelEx2.Size = new System.Drawing.Size(81, 21);
            this.labelEx2.TabIndex = 2;
            this.labelEx2.Text = "商品简称：";
            this.labelEx2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textEditEx2
            // 
            this.textEditEx2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "Unit", true));
            this.textEditEx2.EnterMoveNextControl = true;
            this.textEditEx2.Location = new System.Drawing.Point(123, 142);
            this.textEditEx2.Name = "textEditEx2";
            this.textEditEx2.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.textEditEx2.Properties.Appearance.Options.UseBackColor = true;
            this.textEditEx2.ReadOnly = false;
            this.textEditEx2.Size = new System.Drawing.Size(126, 21);
            this.textEditEx2.TabIndex = 5;
            // 
            // labelEx27
            // 
            this.labelEx27.Location = new System.Drawing.Point(41, 142);
            this.labelEx27.Name = "labelEx27";
            this.labelEx27.Size = new System.Drawing.Size(81, 21);
            this.labelEx27.TabIndex = 39;
            this.labelEx27.Text = "计量单位：";
            this.labelEx27.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx28
            // 
            this.labelEx28.Location = new System.Drawing.Point(252, 170);
            this.labelEx28.Name = "labelEx28";
            this.labelEx28.Size = new System.Drawing.Size(100, 21);
            this.labelEx28.TabIndex = 45;
            this.labelEx28.Text = "品牌：";
            this.labelEx28.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx30
            // 
            this.labelEx30.Location = new System.Drawing.Point(271, 142);
            this.labelEx30.Name = "labelEx30";
            this.labelEx30.Size = new System.Drawing.Size(81, 21);
            this.labelEx30.TabIndex = 43;
            this.labelEx30.Text = "规格型号：";
            this.labelEx30.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textEditEx15
            // 
            this.textEditEx15.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "Brand", true));
            this.textEditEx15.EnterMoveNextControl = true;
            this.textEditEx15.Location = new System.Drawing.Point(353, 170);
            this.textEditEx15.Name = "textEditEx15";
            this.textEditEx15.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.textEditEx15.Properties.Appearance.Options.UseBackColor = true;
            this.textEditEx15.ReadOnly = false;
            this.textEditEx15.Size = new System.Drawing.Size(126, 21);
            this.textEditEx15.TabIndex = 7;
            // 
            // textEditEx19
            // 
            this.textEditEx19.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "Spec", true));
            this.textEditEx19.EnterMoveNextControl = true;
            this.textEditEx19.Location = new System.Drawing.Point(353, 142);
            this.textEditEx19.Name = "textEditEx19";
            this.textEditEx19.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.textEditEx19.Properties.Appearance.Options.UseBackColor = true;
            this.textEditEx19.ReadOnly = false;
            this.textEditEx19.Size = new System.Drawing.Size(126, 21);
            this.textEditEx19.TabIndex = 6;
            // 
            // txtCustomerId
            // 
            this.txtCustomerId.AlwaysShowButton = false;
            this.txtCustomerId.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "Type1", true));
            this.txtCustomerId.EnterMoveNextControl = true;
            this.txtCustomerId.Location = new System.Drawing.Point(123, 85);
            this.txtCustomerId.Name = "txtCustomerId";
            this.txtCustomerId.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtCustomerId.Properties.Appearance.Options.UseBackColor = true;
            this.txtCustomerId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtCustomerId.ReadOnly = false;
            this.txtCustomerId.Size = new System.Drawing.Size(126, 21);
            this.txtCustomerId.TabIndex = 2;
            // 
            // textEditEx16
            // 
            this.textEditEx16.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "RetailPrice", true));
            this.textEditEx16.EnterMoveNextControl = true;
            this.textEditEx16.Location = new System.Drawing.Point(353, 200);
            this.textEditEx16.Name = "textEditEx16";
            this.textEditEx16.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.textEditEx16.Properties.Appearance.Options.UseBackColor = true;
            this.textEditEx16.ReadOnly = false;
            this.textEditEx16.Size = new System.Drawing.Size(126, 21);
            this.textEditEx16.TabIndex = 10;
            // 
            // textEditEx1
            // 
            this.textEditEx1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "Series", true));
            this.textEditEx1.EnterMoveNextControl = true;
            this.textEditEx1.Location = new System.Drawing.Point(123, 171);
            this.textEditEx1.Name = "textEditEx1";
            this.textEditEx1.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.textEditEx1.Properties.Appearance.Options.UseBackColor = true;
            this.textEditEx1.ReadOnly = false;
            this.textEditEx1.Size = new System.Drawing.Size(126, 21);
            this.textEditEx1.TabIndex = 8;
            // 
            // labelEx19
            // 
            this.labelEx19.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelEx19.Location = new System.Drawing.Point(252, 85);
            this.labelEx19.Name = "labelEx19";
            this.labelEx19.Size = new System.Drawing.Size(100, 21);
            this.labelEx19.TabIndex = 23;
            this.labelEx19.Text = "二级分类：";
            this.labelEx19.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx16
            // 
            this.labelEx16.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelEx16.Location = new System.Drawing.Point(22, 85);
            this.labelEx16.Name = "labelEx16";
            this.labelEx16.Size = new System.Drawing.Size(100, 21);
            this.labelEx16.TabIndex = 31;
            this.labelEx16.Text = "一级分类：";
            this.labelEx16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx18
            // 
            this.labelEx18.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelEx18.Location = new System.Drawing.Point(40, 171);
            this.labelEx18.Name = "labelEx18";
            this.labelEx18.Size = new System.Drawing.Size(81, 21);
            this.labelEx18.TabIndex = 19;
            this.labelEx18.Text = "系列：";
            this.labelEx18.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx17
            // 
            this.labelEx17.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelEx17.Location = new System.Drawing.Point(252, 200);
            this.labelEx17.Name = "labelEx17";
            this.labelEx17.Size = new System.Drawing.Size(100, 21);
            this.labelEx17.TabIndex = 17;
            this.labelEx17.Text = "零售价：";
            this.labelEx17.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // gridStyleController1
            // 
            this.gridStyleController1.Grid = null;
            this.gridStyleController1.IsControlCellStyle = true;
            this.gridStyleController1.IsEditable = true;
            this.gridStyleController1.IsReadOnly = false;
            this.gridStyleController1.IsShowFooter = true;
            // 
            // buttonEditEx1
            // 
            this.buttonEditEx1.AlwaysShowButton = false;
            this.buttonEditEx1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "Type2", true));
            this.buttonEditEx1.EnterMoveNextControl = true;
            this.buttonEditEx1.Location = new System.Drawing.Point(353, 85);
            this.buttonEditEx1.Name = "buttonEditEx1";
            this.buttonEditEx1.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.buttonEditEx1.Properties.Appearance.Options.UseBackColor = true;
            this.buttonEditEx1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.buttonEditEx1.ReadOnly = false;
            this.buttonEditEx1.Size = new System.Drawing.Size(126, 21);
            this.buttonEditEx1.TabIndex = 46;
            // 
            // labelEx5
            // 
            this.labelEx5.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelEx5.Location = new System.Drawing.Point(22, 112);
            this.labelEx5.Name = "labelEx5";
            this.labelEx5.Size = new System.Drawing.Size(100, 21);
            this.labelEx5.TabIndex = 23;
            this.labelEx5.Text = "三级分类：";
            this.labelEx5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // buttonEditEx2
            // 
            this.buttonEditEx2.AlwaysShowButton = false;
            this.buttonEditEx2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource, "Type3", true));
            this.buttonEditEx2.EnterMoveNextControl = true;
            this.buttonEditEx2.Location = new System.Drawing.Point(123, 112);
            this.buttonEditEx2.Name = "buttonEditEx2";
            this.buttonEditEx2.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.buttonEditEx2.Properties.Appearance.Options.UseBackColor = true;
            this.buttonEditEx2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.buttonEditEx2.ReadOnly = false;
            this.buttonEditEx2.Size = new System.Drawing.Size(126, 21);
            this.buttonEditEx2.TabIndex = 46;
            this.buttonEditEx2.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.buttonEditEx2_ButtonClick);
            // 
            // GoodsWarehouseEditForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(536, 338);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "GoodsWarehouseEditForm";
            this.Text = "条码库";
            this.Load += new System.EventHandler(this.CustomerEditForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lblTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomerNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomerName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEx3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEx4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEx2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEx15.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEx19.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomerId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEx16.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEx1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditEx1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditEx2.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private UtilityControls.TextEditEx txtCustomerNo;
        private UtilityControls.LabelEx labelEx1;
        private UtilityControls.TextEditEx txtCustomerName;
        private UtilityControls.TextEditEx textEditEx3;
        private UtilityControls.TextEditEx textEditEx4;
        private UtilityControls.LabelEx labelEx3;
        private UtilityControls.LabelEx labelEx4;
        private UtilityControls.LabelEx labelEx2;
        private UtilityControls.TextEditEx textEditEx16;
        private UtilityControls.TextEditEx textEditEx1;
        private UtilityControls.LabelEx labelEx19;
        private UtilityControls.LabelEx labelEx18;
        private UtilityControls.LabelEx labelEx17;
        private UtilityControls.LabelEx labelEx16;
        private UtilityControls.ButtonEditEx txtCustomerId;
        private global::GARTEDOR.UtilityControls.GridStyleController gridStyleController1;
        private UtilityControls.TextEditEx textEditEx2;
        private UtilityControls.LabelEx labelEx27;
        private GARTEDOR.UtilityControls.LabelEx labelEx28;
        private GARTEDOR.UtilityControls.LabelEx labelEx30;
        private GARTEDOR.UtilityControls.TextEditEx textEditEx15;
        private GARTEDOR.UtilityControls.TextEditEx textEditEx19;
        private UtilityControls.ButtonEditEx buttonEditEx1;
        private GARTEDOR.UtilityControls.ButtonEditEx buttonEditEx2;
        private GARTEDOR.UtilityControls.LabelEx labelEx5;


    }
}
