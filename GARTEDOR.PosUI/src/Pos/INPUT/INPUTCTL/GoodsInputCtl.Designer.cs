namespace GARTEDOR.PosUI.Pos.INPUT.INPUTCTL
{
    partial class GoodsInputCtl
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
            this.bsUIPO = new System.Windows.Forms.BindingSource(this.components);
            this.panel1 = new DevExpress.XtraEditors.PanelControl();
            this.imageComboBoxEdit1 = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.txtGoodsNo = new GARTEDOR.UtilityControls.TextEditEx();
            ((System.ComponentModel.ISupportInitialize)(this.bsUIPO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imageComboBoxEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGoodsNo.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // bsUIPO
            // 
            this.bsUIPO.DataSource = typeof(GARTEDOR.PosUI.Pos.PO.UIPO);
            // 
            // panel1
            // 
            this.panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panel1.Controls.Add(this.imageComboBoxEdit1);
            this.panel1.Controls.Add(this.txtGoodsNo);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(741, 60);
            this.panel1.TabIndex = 0;
            // 
            // imageComboBoxEdit1
            // 
            this.imageComboBoxEdit1.EditValue = "barcode";
            this.imageComboBoxEdit1.Location = new System.Drawing.Point(5, 11);
            this.imageComboBoxEdit1.Name = "imageComboBoxEdit1";
            this.imageComboBoxEdit1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.imageComboBoxEdit1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.imageComboBoxEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.imageComboBoxEdit1.Properties.Appearance.Options.UseFont = true;
            this.imageComboBoxEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.imageComboBoxEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), new DevExpress.Utils.SerializableAppearanceObject(), "切换商品扫描或录入方式", null, null, true)});
            this.imageComboBoxEdit1.Properties.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.imageComboBoxEdit1.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.imageComboBoxEdit1.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("商品编号/条码", "barcode", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("拼音码/助记码", "pinyinma", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("商品名称", "goodsname", -1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("条码/名称/拼音", "all", -1)});
            this.imageComboBoxEdit1.Properties.UseParentBackground = true;
            this.imageComboBoxEdit1.Size = new System.Drawing.Size(177, 27);
            this.imageComboBoxEdit1.TabIndex = 6;
            // 
            // txtGoodsNo
            // 
            this.txtGoodsNo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtGoodsNo.DataBindings.Add(new System.Windows.Forms.Binding("ReadOnly", this.bsUIPO, "IsInputGoodsNoReadOnly", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtGoodsNo.Location = new System.Drawing.Point(188, 5);
            this.txtGoodsNo.Name = "txtGoodsNo";
            this.txtGoodsNo.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtGoodsNo.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtGoodsNo.Properties.Appearance.Options.UseBackColor = true;
            this.txtGoodsNo.Properties.Appearance.Options.UseFont = true;
            this.txtGoodsNo.ReadOnly = false;
            this.txtGoodsNo.Size = new System.Drawing.Size(540, 42);
            this.txtGoodsNo.TabIndex = 4;
            this.txtGoodsNo.ToolTipIconType = DevExpress.Utils.ToolTipIconType.SoftBlue;
            this.txtGoodsNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtGoodsNo_KeyDown);
            // 
            // GoodsInputCtl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel1);
            this.Name = "GoodsInputCtl";
            this.Size = new System.Drawing.Size(741, 60);
            ((System.ComponentModel.ISupportInitialize)(this.bsUIPO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imageComboBoxEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGoodsNo.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panel1;
        private GARTEDOR.UtilityControls.TextEditEx txtGoodsNo;
        private System.Windows.Forms.BindingSource bsUIPO;
        private DevExpress.XtraEditors.ImageComboBoxEdit imageComboBoxEdit1;


    }
}
