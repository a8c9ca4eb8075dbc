namespace GARTEDOR.BaseDocumentUI
{
    partial class GoodsImageImportForm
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.listView = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menuItemDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.panel1 = new DevExpress.XtraEditors.PanelControl();
            this.labelEx1 = new GARTEDOR.UtilityControls.LabelEx();
            this.listView_NotFound = new System.Windows.Forms.ListView();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.imageList_NotFound = new System.Windows.Forms.ImageList(this.components);
            this.splitterControl1 = new DevExpress.XtraEditors.SplitterControl();
            this.gcNotFound = new DevExpress.XtraEditors.GroupControl();
            this.gcFound = new DevExpress.XtraEditors.GroupControl();
            this.splitterControl2 = new DevExpress.XtraEditors.SplitterControl();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).BeginInit();
            this.pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lblTitle)).BeginInit();
            this.contextMenuStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcNotFound)).BeginInit();
            this.gcNotFound.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcFound)).BeginInit();
            this.gcFound.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlBase
            // 
            this.pnlBase.Controls.Add(this.gcNotFound);
            this.pnlBase.Controls.Add(this.splitterControl2);
            this.pnlBase.Controls.Add(this.gcFound);
            this.pnlBase.Controls.Add(this.splitterControl1);
            this.pnlBase.Controls.Add(this.panel1);
            this.pnlBase.Location = new System.Drawing.Point(0, 78);
            this.pnlBase.Size = new System.Drawing.Size(760, 395);
            // 
            // lblTitle
            // 
            this.lblTitle.Caption = "商品图片导入";
            this.lblTitle.Location = new System.Drawing.Point(0, 34);
            this.lblTitle.Size = new System.Drawing.Size(760, 44);
            // 
            // listView
            // 
            this.listView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1});
            this.listView.ContextMenuStrip = this.contextMenuStrip;
            this.listView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listView.LargeImageList = this.imageList;
            this.listView.Location = new System.Drawing.Point(2, 21);
            this.listView.Name = "listView";
            this.listView.ShowItemToolTips = true;
            this.listView.Size = new System.Drawing.Size(756, 254);
            this.listView.TabIndex = 0;
            this.listView.UseCompatibleStateImageBehavior = false;
            // 
            // contextMenuStrip
            // 
            this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItemDelete});
            this.contextMenuStrip.Name = "contextMenuStrip";
            this.contextMenuStrip.Size = new System.Drawing.Size(99, 26);
            this.contextMenuStrip.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip_Opening);
            // 
            // menuItemDelete
            // 
            this.menuItemDelete.Name = "menuItemDelete";
            this.menuItemDelete.Size = new System.Drawing.Size(98, 22);
            this.menuItemDelete.Text = "删除";
            this.menuItemDelete.Click += new System.EventHandler(this.menuItemDelete_Click);
            // 
            // imageList
            // 
            this.imageList.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageList.ImageSize = new System.Drawing.Size(96, 96);
            this.imageList.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.labelEx1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.MaximumSize = new System.Drawing.Size(0, 50);
            this.panel1.MinimumSize = new System.Drawing.Size(0, 50);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(760, 50);
            this.panel1.TabIndex = 1;
            // 
            // labelEx1
            // 
            this.labelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelEx1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelEx1.ForeColor = System.Drawing.Color.Blue;
            this.labelEx1.Location = new System.Drawing.Point(2, 2);
            this.labelEx1.MinimumSize = new System.Drawing.Size(0, 46);
            this.labelEx1.Name = "labelEx1";
            this.labelEx1.Size = new System.Drawing.Size(756, 46);
            this.labelEx1.TabIndex = 0;
            this.labelEx1.Text = "请导入商品图片，每次导入的图片最多不能超过20张。\r\n注：导入前请确定图片的名称与商品编号一致。";
            this.labelEx1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // listView_NotFound
            // 
            this.listView_NotFound.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader2});
            this.listView_NotFound.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listView_NotFound.LargeImageList = this.imageList_NotFound;
            this.listView_NotFound.Location = new System.Drawing.Point(2, 21);
            this.listView_NotFound.Name = "listView_NotFound";
            this.listView_NotFound.Size = new System.Drawing.Size(756, 33);
            this.listView_NotFound.TabIndex = 2;
            this.listView_NotFound.UseCompatibleStateImageBehavior = false;
            // 
            // imageList_NotFound
            // 
            this.imageList_NotFound.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageList_NotFound.ImageSize = new System.Drawing.Size(96, 96);
            this.imageList_NotFound.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // splitterControl1
            // 
            this.splitterControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitterControl1.Location = new System.Drawing.Point(0, 50);
            this.splitterControl1.Name = "splitterControl1";
            this.splitterControl1.Size = new System.Drawing.Size(760, 6);
            this.splitterControl1.TabIndex = 3;
            this.splitterControl1.TabStop = false;
            // 
            // gcNotFound
            // 
            this.gcNotFound.Controls.Add(this.listView_NotFound);
            this.gcNotFound.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcNotFound.Location = new System.Drawing.Point(0, 339);
            this.gcNotFound.Name = "gcNotFound";
            this.gcNotFound.Size = new System.Drawing.Size(760, 56);
            this.gcNotFound.TabIndex = 5;
            this.gcNotFound.Text = "以下图片没有对应的商品，请核实图片名称对应的商品编号是否正确";
            // 
            // gcFound
            // 
            this.gcFound.Controls.Add(this.listView);
            this.gcFound.Dock = System.Windows.Forms.DockStyle.Top;
            this.gcFound.Location = new System.Drawing.Point(0, 56);
            this.gcFound.Name = "gcFound";
            this.gcFound.Size = new System.Drawing.Size(760, 277);
            this.gcFound.TabIndex = 6;
            this.gcFound.Text = "可以导入的商品图片";
            // 
            // splitterControl2
            // 
            this.splitterControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.splitterControl2.Location = new System.Drawing.Point(0, 333);
            this.splitterControl2.Name = "splitterControl2";
            this.splitterControl2.Size = new System.Drawing.Size(760, 6);
            this.splitterControl2.TabIndex = 7;
            this.splitterControl2.TabStop = false;
            // 
            // GoodsImageImportForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(760, 473);
            this.Name = "GoodsImageImportForm";
            this.Text = "商品图片导入";
            this.Controls.SetChildIndex(this.lblTitle, 0);
            this.Controls.SetChildIndex(this.pnlBase, 0);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBase)).EndInit();
            this.pnlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lblTitle)).EndInit();
            this.contextMenuStrip.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcNotFound)).EndInit();
            this.gcNotFound.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcFound)).EndInit();
            this.gcFound.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.ListView listView;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ImageList imageList;
        private DevExpress.XtraEditors.PanelControl panel1;
        private GARTEDOR.UtilityControls.LabelEx labelEx1;
        private DevExpress.XtraEditors.SplitterControl splitterControl1;
        private System.Windows.Forms.ListView listView_NotFound;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ImageList imageList_NotFound;
        private DevExpress.XtraEditors.GroupControl gcNotFound;
        private DevExpress.XtraEditors.GroupControl gcFound;
        private DevExpress.XtraEditors.SplitterControl splitterControl2;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem menuItemDelete;
    }
}
