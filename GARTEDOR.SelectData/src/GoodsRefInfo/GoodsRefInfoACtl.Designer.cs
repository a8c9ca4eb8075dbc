namespace GARTEDOR.SelectData.GoodsRefInfo
{
    partial class GoodsRefInfoACtl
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

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.bindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.labelEx7 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx11 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx1 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx4 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx5 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx6 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx2 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx3 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx8 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx9 = new GARTEDOR.UtilityControls.LabelEx();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl)).BeginInit();
            this.groupControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl
            // 
            this.groupControl.Controls.Add(this.labelEx7);
            this.groupControl.Controls.Add(this.labelEx11);
            this.groupControl.Controls.Add(this.labelEx1);
            this.groupControl.Controls.Add(this.labelEx4);
            this.groupControl.Controls.Add(this.labelEx5);
            this.groupControl.Controls.Add(this.labelEx6);
            this.groupControl.Controls.Add(this.labelEx2);
            this.groupControl.Controls.Add(this.labelEx3);
            this.groupControl.Controls.Add(this.labelEx8);
            this.groupControl.Controls.Add(this.labelEx9);
            this.groupControl.Size = new System.Drawing.Size(318, 141);
            this.groupControl.Text = "商品销售情况";
            this.groupControl.Controls.SetChildIndex(this.labelEx9, 0);
            this.groupControl.Controls.SetChildIndex(this.labelEx8, 0);
            this.groupControl.Controls.SetChildIndex(this.labelEx3, 0);
            this.groupControl.Controls.SetChildIndex(this.labelEx2, 0);
            this.groupControl.Controls.SetChildIndex(this.labelEx6, 0);
            this.groupControl.Controls.SetChildIndex(this.labelEx5, 0);
            this.groupControl.Controls.SetChildIndex(this.labelEx4, 0);
            this.groupControl.Controls.SetChildIndex(this.labelEx1, 0);
            this.groupControl.Controls.SetChildIndex(this.labelEx11, 0);
            this.groupControl.Controls.SetChildIndex(this.labelEx7, 0);
            // 
            // bindingSource
            // 
            this.bindingSource.DataSource = typeof(GARTEDOR.MOD.GoodsRefInfoQueryA);
            // 
            // labelEx7
            // 
            this.labelEx7.Font = new System.Drawing.Font("宋体", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelEx7.Location = new System.Drawing.Point(29, 113);
            this.labelEx7.Name = "labelEx7";
            this.labelEx7.Size = new System.Drawing.Size(89, 20);
            this.labelEx7.TabIndex = 51;
            this.labelEx7.Text = "在途入：";
            this.labelEx7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx11
            // 
            this.labelEx11.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "EnRouteQty", true));
            this.labelEx11.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.labelEx11.Location = new System.Drawing.Point(117, 113);
            this.labelEx11.Name = "labelEx11";
            this.labelEx11.Size = new System.Drawing.Size(81, 20);
            this.labelEx11.TabIndex = 52;
            this.labelEx11.Text = "0";
            this.labelEx11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelEx1
            // 
            this.labelEx1.Font = new System.Drawing.Font("宋体", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelEx1.Location = new System.Drawing.Point(29, 70);
            this.labelEx1.Name = "labelEx1";
            this.labelEx1.Size = new System.Drawing.Size(89, 20);
            this.labelEx1.TabIndex = 47;
            this.labelEx1.Text = "库存数量：";
            this.labelEx1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx4
            // 
            this.labelEx4.Font = new System.Drawing.Font("宋体", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelEx4.Location = new System.Drawing.Point(12, 93);
            this.labelEx4.Name = "labelEx4";
            this.labelEx4.Size = new System.Drawing.Size(106, 20);
            this.labelEx4.TabIndex = 48;
            this.labelEx4.Text = "在途出：";
            this.labelEx4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx5
            // 
            this.labelEx5.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "StockQty", true));
            this.labelEx5.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.labelEx5.Location = new System.Drawing.Point(117, 70);
            this.labelEx5.Name = "labelEx5";
            this.labelEx5.Size = new System.Drawing.Size(81, 20);
            this.labelEx5.TabIndex = 49;
            this.labelEx5.Text = "0";
            this.labelEx5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelEx6
            // 
            this.labelEx6.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "OutRouteQty", true));
            this.labelEx6.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.labelEx6.Location = new System.Drawing.Point(117, 93);
            this.labelEx6.Name = "labelEx6";
            this.labelEx6.Size = new System.Drawing.Size(81, 20);
            this.labelEx6.TabIndex = 50;
            this.labelEx6.Text = "0";
            this.labelEx6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelEx2
            // 
            this.labelEx2.Font = new System.Drawing.Font("宋体", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelEx2.Location = new System.Drawing.Point(14, 25);
            this.labelEx2.Name = "labelEx2";
            this.labelEx2.Size = new System.Drawing.Size(104, 20);
            this.labelEx2.TabIndex = 43;
            this.labelEx2.Text = "近一月销售发货量：";
            this.labelEx2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx3
            // 
            this.labelEx3.Font = new System.Drawing.Font("宋体", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelEx3.Location = new System.Drawing.Point(12, 49);
            this.labelEx3.Name = "labelEx3";
            this.labelEx3.Size = new System.Drawing.Size(106, 20);
            this.labelEx3.TabIndex = 44;
            this.labelEx3.Text = "平均每日销售数量：";
            this.labelEx3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx8
            // 
            this.labelEx8.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "SaleQty", true));
            this.labelEx8.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.labelEx8.Location = new System.Drawing.Point(117, 25);
            this.labelEx8.Name = "labelEx8";
            this.labelEx8.Size = new System.Drawing.Size(81, 20);
            this.labelEx8.TabIndex = 45;
            this.labelEx8.Text = "0";
            this.labelEx8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelEx9
            // 
            this.labelEx9.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "AvgSaleQtyOfDay", true));
            this.labelEx9.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.labelEx9.Location = new System.Drawing.Point(117, 49);
            this.labelEx9.Name = "labelEx9";
            this.labelEx9.Size = new System.Drawing.Size(81, 20);
            this.labelEx9.TabIndex = 46;
            this.labelEx9.Text = "0";
            this.labelEx9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // GoodsRefInfoACtl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Caption = "商品销售情况";
            this.Name = "GoodsRefInfoACtl";
            this.Size = new System.Drawing.Size(318, 141);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl)).EndInit();
            this.groupControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.BindingSource bindingSource;
        private GARTEDOR.UtilityControls.LabelEx labelEx7;
        private GARTEDOR.UtilityControls.LabelEx labelEx11;
        private GARTEDOR.UtilityControls.LabelEx labelEx1;
        private GARTEDOR.UtilityControls.LabelEx labelEx4;
        private GARTEDOR.UtilityControls.LabelEx labelEx5;
        private GARTEDOR.UtilityControls.LabelEx labelEx6;
        private GARTEDOR.UtilityControls.LabelEx labelEx2;
        private GARTEDOR.UtilityControls.LabelEx labelEx3;
        private GARTEDOR.UtilityControls.LabelEx labelEx8;
        private GARTEDOR.UtilityControls.LabelEx labelEx9;

    }
}
