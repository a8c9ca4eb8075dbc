namespace GARTEDOR.BaseDocumentUI.GoodsEdit
{
    partial class GoodsImageCtl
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
            this.panel = new DevExpress.XtraEditors.PanelControl();
            this.picIcon = new GARTEDOR.UtilityControls.PictureBoxEx();
            this.bsIcon = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.panel)).BeginInit();
            this.panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsIcon)).BeginInit();
            this.SuspendLayout();
            // 
            // panel
            // 
            this.panel.Controls.Add(this.picIcon);
            this.panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel.Location = new System.Drawing.Point(0, 0);
            this.panel.Name = "panel";
            this.panel.Size = new System.Drawing.Size(381, 330);
            this.panel.TabIndex = 0;
            // 
            // picIcon
            // 
            this.picIcon.DataBindings.Add(new System.Windows.Forms.Binding("IconBytes", this.bsIcon, "Icon", true));
            this.picIcon.IconBytes = null;
            this.picIcon.IsAllowUpload = true;
            this.picIcon.IsAllowViewLarge = true;
            this.picIcon.Location = new System.Drawing.Point(5, 5);
            this.picIcon.Name = "picIcon";
            this.picIcon.ReadOnly = false;
            this.picIcon.Size = new System.Drawing.Size(371, 320);
            this.picIcon.TabIndex = 3;
            this.picIcon.DeleteImage += new GARTEDOR.UtilityControls.PictureBoxEx.ImageDeleteHandler(this.picIcon_DeleteImage);
            this.picIcon.ViewLargePicture += new GARTEDOR.UtilityControls.PictureBoxEx.ViewLargePictureHandler(this.picIcon_ViewLargePicture);
            this.picIcon.ImageUpload += new GARTEDOR.UtilityControls.PictureBoxEx.ImageUploadHandler(this.picIcon_ImageUpload);
            // 
            // bsIcon
            // 
            this.bsIcon.DataSource = typeof(GARTEDOR.MOD.GoodsIcon);
            // 
            // GoodsImageCtl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel);
            this.Name = "GoodsImageCtl";
            this.Size = new System.Drawing.Size(381, 330);
            ((System.ComponentModel.ISupportInitialize)(this.panel)).EndInit();
            this.panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bsIcon)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panel;
        private UtilityControls.PictureBoxEx picIcon;
        private System.Windows.Forms.BindingSource bsIcon;

        private DevExpress.XtraTab.XtraTabPage xtraTabPage;

        private MOD.Goods goods;
        private MOD.GoodsImg img;
        private MOD.GoodsIcon icon;


        private ActionType _action;
        private bool isSelfGoods;
    }
}
