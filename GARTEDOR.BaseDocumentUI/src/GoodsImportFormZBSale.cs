/*
 * A sales variant of the goods import window. It inherits its grid, import logic and
 * refreshHandler use from GoodsImportFormZB, and it only turns cost handling off and adjusts the
 * layout. ShowImportForm opens it modally for a caller.
 */
using DevExpress.XtraBars.Alerter;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraTreeList.Nodes;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Windows.Forms;
using GARTEDOR.BaseUI;
using GARTEDOR.CommonData;
using GARTEDOR.MOD;
using GARTEDOR.RPC;
using GARTEDOR.RPC.PROXY;
using GARTEDOR.UtilityControls;
using GARTEDOR.UtilityTools;

namespace GARTEDOR.BaseDocumentUI
{
    /// <summary>
    /// 导入商品资料界面
    /// </summary>
    [ModuleInfo(ModuleName = "基础资料.导入商品资料", IsShowInMenu = false, IsPop = true, ModuleType = ModuleTypes.InnerModule)]
    public class GoodsImportFormZBSale : GoodsImportFormZB
    {
        #region 类级变量区
        private IContainer components = null;
        #endregion

        #region 构造与析构
        public GoodsImportFormZBSale()
        {
            InitializeComponent();
            // Turn off cost handling for the sales variant; it is set after InitializeComponent so
            // the designer code cannot override it.
            IsCost = false;
        }

        /// <summary>
        /// Shows the import window modally and disposes it on close; the handler is stored so the
        /// base form can refresh the caller's goods list.
        /// </summary>
        public static void ShowImportForm(IWin32Window owner, RefeshGoodsListHandler handler)
        {
            using (GoodsImportFormZBSale goodsImportFormZB = new GoodsImportFormZBSale())
            {
                // The handler is stored before ShowDialog, so it is in place for the whole time
                // the dialog is open.
                goodsImportFormZB.refreshHandler = handler;
                // The dialog result is ignored; any effect on the caller comes only through the
                // handler.
                goodsImportFormZB.ShowDialog(owner);
            }

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// Moves pnlGrid and lblTitle, loads the image list and sets a client size of 1217 by 660;
        /// the other controls come from the base form.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GoodsImportFormZBSale));
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTitle)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlGrid
            // 
            this.pnlGrid.Location = new System.Drawing.Point(0, 100);
            this.pnlGrid.Size = new System.Drawing.Size(1217, 560);
            // 
            // lblTitle
            // 
            this.lblTitle.Location = new System.Drawing.Point(0, 39);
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
            // GoodsImportFormZBSale
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1217, 660);
            this.Name = "GoodsImportFormZBSale";
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTitle)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
