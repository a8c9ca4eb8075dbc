using GARTEDOR.BaseDocumentUI;
namespace GARTEDOR.BaseDocumentUI
{
    partial class WarehouseAddForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WarehouseAddForm));
            GARTEDOR.MOD.WarehouseVO warehouseVO2 = new GARTEDOR.MOD.WarehouseVO();
            this.warehouseCtl1 = new GARTEDOR.SelectData.WarehouseCtl();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lblTitle)).BeginInit();
            this.SuspendLayout();
            // 
            // bindingSource
            // 
            this.bindingSource.DataSource = typeof(GARTEDOR.MOD.WarehouseVO);
            // 
            // pnlBase
            // 
            this.pnlBase.Controls.Add(this.warehouseCtl1);
            this.pnlBase.Location = new System.Drawing.Point(0, 90);
            this.pnlBase.Size = new System.Drawing.Size(659, 461);
            this.pnlBase.TabIndex = 0;
            // 
            // lblTitle
            // 
            this.lblTitle.Caption = "增加仓库/店铺资料";
            this.lblTitle.Location = new System.Drawing.Point(0, 39);
            this.lblTitle.Size = new System.Drawing.Size(659, 51);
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
            // warehouseCtl1
            // 
            this.warehouseCtl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.warehouseCtl1.Location = new System.Drawing.Point(0, 0);
            this.warehouseCtl1.Name = "warehouseCtl1";
            this.warehouseCtl1.Size = new System.Drawing.Size(659, 461);
            this.warehouseCtl1.TabIndex = 0;
            this.warehouseCtl1.WarehouseVO = warehouseVO2;
            // 
            // WarehouseAddForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(659, 551);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "WarehouseAddForm";
            this.Text = "增加仓库/店铺资料";
            this.Load += new System.EventHandler(this.WarehouseAddForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lblTitle)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
