namespace GARTEDOR.SelectData.GoodsRefInfo
{
    partial class GoodsHisPurchPriceInfoCtl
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
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.bindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.labelEx17 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx18 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx1 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx15 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx2 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx16 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx3 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx13 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx4 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx14 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx5 = new GARTEDOR.UtilityControls.LabelEx();
            this.dataNavigator = new DevExpress.XtraEditors.DataNavigator();
            this.labelEx6 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx12 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx7 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx11 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx8 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx10 = new GARTEDOR.UtilityControls.LabelEx();
            this.labelEx9 = new GARTEDOR.UtilityControls.LabelEx();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl)).BeginInit();
            this.groupControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl
            // 
            this.groupControl.Controls.Add(this.labelEx17);
            this.groupControl.Controls.Add(this.labelEx18);
            this.groupControl.Controls.Add(this.labelEx1);
            this.groupControl.Controls.Add(this.labelEx15);
            this.groupControl.Controls.Add(this.labelEx2);
            this.groupControl.Controls.Add(this.labelEx16);
            this.groupControl.Controls.Add(this.labelEx3);
            this.groupControl.Controls.Add(this.labelEx13);
            this.groupControl.Controls.Add(this.labelEx4);
            this.groupControl.Controls.Add(this.labelEx14);
            this.groupControl.Controls.Add(this.labelEx5);
            this.groupControl.Controls.Add(this.dataNavigator);
            this.groupControl.Controls.Add(this.labelEx6);
            this.groupControl.Controls.Add(this.labelEx12);
            this.groupControl.Controls.Add(this.labelEx7);
            this.groupControl.Controls.Add(this.labelEx11);
            this.groupControl.Controls.Add(this.labelEx8);
            this.groupControl.Controls.Add(this.labelEx10);
            this.groupControl.Controls.Add(this.labelEx9);
            this.groupControl.Size = new System.Drawing.Size(345, 161);
            this.groupControl.Text = "供应商价格对比";
            this.groupControl.Controls.SetChildIndex(this.labelEx9, 0);
            this.groupControl.Controls.SetChildIndex(this.labelEx10, 0);
            this.groupControl.Controls.SetChildIndex(this.labelEx8, 0);
            this.groupControl.Controls.SetChildIndex(this.labelEx11, 0);
            this.groupControl.Controls.SetChildIndex(this.labelEx7, 0);
            this.groupControl.Controls.SetChildIndex(this.labelEx12, 0);
            this.groupControl.Controls.SetChildIndex(this.labelEx6, 0);
            this.groupControl.Controls.SetChildIndex(this.dataNavigator, 0);
            this.groupControl.Controls.SetChildIndex(this.labelEx5, 0);
            this.groupControl.Controls.SetChildIndex(this.labelEx14, 0);
            this.groupControl.Controls.SetChildIndex(this.labelEx4, 0);
            this.groupControl.Controls.SetChildIndex(this.labelEx13, 0);
            this.groupControl.Controls.SetChildIndex(this.labelEx3, 0);
            this.groupControl.Controls.SetChildIndex(this.labelEx16, 0);
            this.groupControl.Controls.SetChildIndex(this.labelEx2, 0);
            this.groupControl.Controls.SetChildIndex(this.labelEx15, 0);
            this.groupControl.Controls.SetChildIndex(this.labelEx1, 0);
            this.groupControl.Controls.SetChildIndex(this.labelEx18, 0);
            this.groupControl.Controls.SetChildIndex(this.labelEx17, 0);
            // 
            // bindingSource
            // 
            this.bindingSource.DataSource = typeof(GARTEDOR.MOD.AgreedPurchPriceList);
            // 
            // labelEx17
            // 
            this.labelEx17.Font = new System.Drawing.Font("宋体", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelEx17.Location = new System.Drawing.Point(-5, 52);
            this.labelEx17.Name = "labelEx17";
            this.labelEx17.Size = new System.Drawing.Size(81, 20);
            this.labelEx17.TabIndex = 59;
            this.labelEx17.Text = "约定价：";
            this.labelEx17.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx18
            // 
            this.labelEx18.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "AgreementPurchPrice", true));
            this.labelEx18.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.labelEx18.Location = new System.Drawing.Point(76, 52);
            this.labelEx18.Name = "labelEx18";
            this.labelEx18.Size = new System.Drawing.Size(81, 20);
            this.labelEx18.TabIndex = 60;
            this.labelEx18.Text = "0";
            this.labelEx18.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelEx1
            // 
            this.labelEx1.Font = new System.Drawing.Font("宋体", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelEx1.Location = new System.Drawing.Point(20, 29);
            this.labelEx1.Name = "labelEx1";
            this.labelEx1.Size = new System.Drawing.Size(56, 20);
            this.labelEx1.TabIndex = 42;
            this.labelEx1.Text = "供应商：";
            this.labelEx1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx15
            // 
            this.labelEx15.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "SpePurchPriceEnddateText", true));
            this.labelEx15.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.labelEx15.Location = new System.Drawing.Point(233, 135);
            this.labelEx15.Name = "labelEx15";
            this.labelEx15.Size = new System.Drawing.Size(81, 20);
            this.labelEx15.TabIndex = 58;
            this.labelEx15.Text = "0";
            this.labelEx15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelEx2
            // 
            this.labelEx2.Font = new System.Drawing.Font("宋体", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelEx2.Location = new System.Drawing.Point(-5, 75);
            this.labelEx2.Name = "labelEx2";
            this.labelEx2.Size = new System.Drawing.Size(81, 20);
            this.labelEx2.TabIndex = 43;
            this.labelEx2.Text = "最高采购价：";
            this.labelEx2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx16
            // 
            this.labelEx16.Font = new System.Drawing.Font("宋体", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelEx16.Location = new System.Drawing.Point(145, 135);
            this.labelEx16.Name = "labelEx16";
            this.labelEx16.Size = new System.Drawing.Size(89, 20);
            this.labelEx16.TabIndex = 57;
            this.labelEx16.Text = "特价结束日：";
            this.labelEx16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx3
            // 
            this.labelEx3.Font = new System.Drawing.Font("宋体", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelEx3.Location = new System.Drawing.Point(153, 75);
            this.labelEx3.Name = "labelEx3";
            this.labelEx3.Size = new System.Drawing.Size(81, 20);
            this.labelEx3.TabIndex = 44;
            this.labelEx3.Text = "最低采购价：";
            this.labelEx3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx13
            // 
            this.labelEx13.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "SpePurchPriceBegindateText", true));
            this.labelEx13.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.labelEx13.Location = new System.Drawing.Point(76, 135);
            this.labelEx13.Name = "labelEx13";
            this.labelEx13.Size = new System.Drawing.Size(81, 20);
            this.labelEx13.TabIndex = 56;
            this.labelEx13.Text = "0";
            this.labelEx13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelEx4
            // 
            this.labelEx4.Font = new System.Drawing.Font("宋体", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelEx4.Location = new System.Drawing.Point(-5, 95);
            this.labelEx4.Name = "labelEx4";
            this.labelEx4.Size = new System.Drawing.Size(81, 20);
            this.labelEx4.TabIndex = 45;
            this.labelEx4.Text = "最近采购价：";
            this.labelEx4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx14
            // 
            this.labelEx14.Font = new System.Drawing.Font("宋体", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelEx14.Location = new System.Drawing.Point(-13, 135);
            this.labelEx14.Name = "labelEx14";
            this.labelEx14.Size = new System.Drawing.Size(89, 20);
            this.labelEx14.TabIndex = 55;
            this.labelEx14.Text = "特价开始日：";
            this.labelEx14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx5
            // 
            this.labelEx5.Font = new System.Drawing.Font("宋体", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelEx5.Location = new System.Drawing.Point(143, 95);
            this.labelEx5.Name = "labelEx5";
            this.labelEx5.Size = new System.Drawing.Size(91, 20);
            this.labelEx5.TabIndex = 46;
            this.labelEx5.Text = "最近采购单号：";
            this.labelEx5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dataNavigator
            // 
            this.dataNavigator.Buttons.Append.Visible = false;
            this.dataNavigator.Buttons.CancelEdit.Visible = false;
            this.dataNavigator.Buttons.EndEdit.Visible = false;
            this.dataNavigator.Buttons.First.Visible = false;
            this.dataNavigator.Buttons.Last.Visible = false;
            this.dataNavigator.Buttons.NextPage.Visible = false;
            this.dataNavigator.Buttons.PrevPage.Visible = false;
            this.dataNavigator.Buttons.Remove.Visible = false;
            this.dataNavigator.DataSource = this.bindingSource;
            this.dataNavigator.Location = new System.Drawing.Point(199, 25);
            this.dataNavigator.Name = "dataNavigator";
            this.dataNavigator.Size = new System.Drawing.Size(105, 24);
            this.dataNavigator.TabIndex = 54;
            this.dataNavigator.Text = "dataNavigator1";
            this.dataNavigator.TextLocation = DevExpress.XtraEditors.NavigatorButtonsTextLocation.Center;
            this.dataNavigator.TextStringFormat = "{0} \\ {1}";
            // 
            // labelEx6
            // 
            this.labelEx6.Font = new System.Drawing.Font("宋体", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelEx6.Location = new System.Drawing.Point(-13, 114);
            this.labelEx6.Name = "labelEx6";
            this.labelEx6.Size = new System.Drawing.Size(89, 20);
            this.labelEx6.TabIndex = 47;
            this.labelEx6.Text = "特价：";
            this.labelEx6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEx12
            // 
            this.labelEx12.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "LastPurchOrderNo", true));
            this.labelEx12.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.labelEx12.Location = new System.Drawing.Point(233, 95);
            this.labelEx12.Name = "labelEx12";
            this.labelEx12.Size = new System.Drawing.Size(103, 20);
            this.labelEx12.TabIndex = 53;
            this.labelEx12.Text = "0";
            this.labelEx12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelEx7
            // 
            this.labelEx7.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "SupplierNameOfS", true));
            this.labelEx7.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.labelEx7.Location = new System.Drawing.Point(76, 29);
            this.labelEx7.Name = "labelEx7";
            this.labelEx7.Size = new System.Drawing.Size(120, 20);
            this.labelEx7.TabIndex = 48;
            this.labelEx7.Text = "0";
            this.labelEx7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelEx11
            // 
            this.labelEx11.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "SpePurchPrice", true));
            this.labelEx11.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.labelEx11.Location = new System.Drawing.Point(76, 114);
            this.labelEx11.Name = "labelEx11";
            this.labelEx11.Size = new System.Drawing.Size(81, 20);
            this.labelEx11.TabIndex = 52;
            this.labelEx11.Text = "0";
            this.labelEx11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelEx8
            // 
            this.labelEx8.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "MaxPurchPrice", true));
            this.labelEx8.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.labelEx8.Location = new System.Drawing.Point(76, 75);
            this.labelEx8.Name = "labelEx8";
            this.labelEx8.Size = new System.Drawing.Size(81, 20);
            this.labelEx8.TabIndex = 49;
            this.labelEx8.Text = "0";
            this.labelEx8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelEx10
            // 
            this.labelEx10.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "LastPurchPrice", true));
            this.labelEx10.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.labelEx10.Location = new System.Drawing.Point(76, 95);
            this.labelEx10.Name = "labelEx10";
            this.labelEx10.Size = new System.Drawing.Size(81, 20);
            this.labelEx10.TabIndex = 51;
            this.labelEx10.Text = "0";
            this.labelEx10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelEx9
            // 
            this.labelEx9.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource, "MinPurchPrice", true));
            this.labelEx9.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.labelEx9.Location = new System.Drawing.Point(233, 75);
            this.labelEx9.Name = "labelEx9";
            this.labelEx9.Size = new System.Drawing.Size(81, 20);
            this.labelEx9.TabIndex = 50;
            this.labelEx9.Text = "0";
            this.labelEx9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // GoodsHisPurchPriceInfoCtl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Caption = "供应商价格对比";
            this.Name = "GoodsHisPurchPriceInfoCtl";
            this.Size = new System.Drawing.Size(345, 161);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl)).EndInit();
            this.groupControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.BindingSource bindingSource;
        private GARTEDOR.UtilityControls.LabelEx labelEx17;
        private GARTEDOR.UtilityControls.LabelEx labelEx18;
        private GARTEDOR.UtilityControls.LabelEx labelEx1;
        private GARTEDOR.UtilityControls.LabelEx labelEx15;
        private GARTEDOR.UtilityControls.LabelEx labelEx2;
        private GARTEDOR.UtilityControls.LabelEx labelEx16;
        private GARTEDOR.UtilityControls.LabelEx labelEx3;
        private GARTEDOR.UtilityControls.LabelEx labelEx13;
        private GARTEDOR.UtilityControls.LabelEx labelEx4;
        private GARTEDOR.UtilityControls.LabelEx labelEx14;
        private GARTEDOR.UtilityControls.LabelEx labelEx5;
        private DevExpress.XtraEditors.DataNavigator dataNavigator;
        private GARTEDOR.UtilityControls.LabelEx labelEx6;
        private GARTEDOR.UtilityControls.LabelEx labelEx12;
        private GARTEDOR.UtilityControls.LabelEx labelEx7;
        private GARTEDOR.UtilityControls.LabelEx labelEx11;
        private GARTEDOR.UtilityControls.LabelEx labelEx8;
        private GARTEDOR.UtilityControls.LabelEx labelEx10;
        private GARTEDOR.UtilityControls.LabelEx labelEx9;
    }
}
