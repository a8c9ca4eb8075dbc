namespace GARTEDOR.PosUI.Pos.INPUT.INPUTCTL
{
    partial class RetailDetailPriceInputCtl
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel1 = new DevExpress.XtraEditors.PanelControl();
            this.labelEx2 = new GARTEDOR.UtilityControls.LabelEx();
            this.lblGoodsNo = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx1 = new GARTEDOR.UtilityControls.LabelEx();
            this.btnClose = new GARTEDOR.UtilityControls.ButtonEx();
            this.txtPrice = new GARTEDOR.UtilityControls.TextEditEx();
            this.bsDetail = new System.Windows.Forms.BindingSource(this.components);
            this.labelEx3 = new GARTEDOR.UtilityControls.LabelEx();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsDetail)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.labelEx2);
            this.panel1.Controls.Add(this.lblGoodsNo);
            this.panel1.Controls.Add(this.labelEx1);
            this.panel1.Controls.Add(this.btnClose);
            this.panel1.Controls.Add(this.txtPrice);
            this.panel1.Controls.Add(this.labelEx3);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(540, 94);
            this.panel1.TabIndex = 1;
            // 
            // labelEx2
            // 
            this.labelEx2.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelEx2.Location = new System.Drawing.Point(3, 12);
            this.labelEx2.Name = "labelEx2";
            this.labelEx2.Size = new System.Drawing.Size(107, 27);
            this.labelEx2.TabIndex = 11;
            this.labelEx2.Text = "商品编号：";
            this.labelEx2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblGoodsNo
            // 
            this.lblGoodsNo.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsDetail, "GoodsNoOfG", true));
            this.lblGoodsNo.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblGoodsNo.Location = new System.Drawing.Point(109, 12);
            this.lblGoodsNo.Name = "lblGoodsNo";
            this.lblGoodsNo.Size = new System.Drawing.Size(274, 27);
            this.lblGoodsNo.TabIndex = 10;
            this.lblGoodsNo.Text = "商品编号";
            this.lblGoodsNo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelEx1
            // 
            this.labelEx1.Font = new System.Drawing.Font("Tahoma", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelEx1.Location = new System.Drawing.Point(263, 44);
            this.labelEx1.Name = "labelEx1";
            this.labelEx1.Size = new System.Drawing.Size(258, 30);
            this.labelEx1.TabIndex = 9;
            this.labelEx1.Text = "输入零售价后，敲回车键确定输入。";
            this.labelEx1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnClose
            // 
            this.btnClose.ButtonAction = GARTEDOR.UtilityControls.ButtonEx.ButtonActionType.None;
            this.btnClose.Location = new System.Drawing.Point(406, 12);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(83, 29);
            this.btnClose.TabIndex = 7;
            this.btnClose.Text = "关闭(Esc)";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // txtPrice
            // 
            this.txtPrice.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsDetail, "SalePrice", true));
            this.txtPrice.Location = new System.Drawing.Point(108, 46);
            this.txtPrice.Name = "txtPrice";
            this.txtPrice.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtPrice.Properties.Appearance.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtPrice.Properties.Appearance.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtPrice.Properties.Appearance.Options.UseBackColor = true;
            this.txtPrice.Properties.Appearance.Options.UseFont = true;
            this.txtPrice.Properties.Appearance.Options.UseForeColor = true;
            this.txtPrice.ReadOnly = false;
            this.txtPrice.Size = new System.Drawing.Size(119, 28);
            this.txtPrice.TabIndex = 6;
            this.txtPrice.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtEmp_KeyDown);
            // 
            // bsDetail
            // 
            this.bsDetail.DataSource = typeof(GARTEDOR.MOD.RetailDetail);
            // 
            // labelEx3
            // 
            this.labelEx3.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelEx3.Location = new System.Drawing.Point(22, 45);
            this.labelEx3.Name = "labelEx3";
            this.labelEx3.Size = new System.Drawing.Size(92, 27);
            this.labelEx3.TabIndex = 8;
            this.labelEx3.Text = "零售价：";
            this.labelEx3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // RetailDetailPriceInputCtl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel1);
            this.Name = "RetailDetailPriceInputCtl";
            this.Size = new System.Drawing.Size(540, 94);
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsDetail)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panel1;
        private GARTEDOR.UtilityControls.LabelEx labelEx2;
        private GARTEDOR.UtilityControls.LabelEx lblGoodsNo;
        private GARTEDOR.UtilityControls.LabelEx labelEx1;
        private GARTEDOR.UtilityControls.ButtonEx btnClose;
        private GARTEDOR.UtilityControls.TextEditEx txtPrice;
        private GARTEDOR.UtilityControls.LabelEx labelEx3;
        private System.Windows.Forms.BindingSource bsDetail;
    }
}
