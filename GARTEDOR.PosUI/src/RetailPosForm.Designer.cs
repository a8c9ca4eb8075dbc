using GARTEDOR.PosUI.Pos;
namespace GARTEDOR.PosUI
{
   [GARTEDOR.CommonData.ModuleInfo(ModuleName = "销售管理.零售收银",IsShowInMenu = false, IsPop = false,Image="收银", IsOffLineMode = true)]
    public partial class RetailPosForm : GARTEDOR.BaseUI.BaseForm
   {
         #region Private Fields
        private System.ComponentModel.IContainer components = null;
        private GARTEDOR.UtilityControls.GridStyleController gridStyleController;
        private GARTEDOR.UtilityControls.LabelEx lblBillType;
       private DevExpress.XtraEditors.GroupControl groupControl2;
       private GARTEDOR.PosUI.Pos.ActionButton.PosRightFastToolBarCtl posRightFastToolBarCtl1;
       private GARTEDOR.PosUI.Pos.ActionButton.PosDownFastToolBarCtl posDownFastToolBarCtl1;
       private GARTEDOR.UtilityControls.ToolbarTitle lblTitle;
       private System.Windows.Forms.SplitContainer splitContainer1;
       private System.Windows.Forms.Timer timer;
       private DevExpress.XtraEditors.PanelControl panelControl1;
       private DevExpress.XtraEditors.MemoEdit meMessage;
       private System.Windows.Forms.BindingSource bsMsg;
       private GARTEDOR.PosUI.Pos.INPUT.INPUTCTL.GoodsInputCtl goodsInputCtl1;
       private GARTEDOR.PosUI.Pos.VIEW.RetailDetailViewCtl retailDetailViewCtl1;
       private GARTEDOR.PosUI.Pos.VIEW.RetailMasterViewCtl retailMasterViewCtl1;
      private DevExpress.XtraEditors.SplitterControl splitterControl1;

        #endregion

        #region Dispose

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

        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RetailPosForm));
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.goodsInputCtl1 = new GARTEDOR.PosUI.Pos.INPUT.INPUTCTL.GoodsInputCtl();
            this.lblBillType = new GARTEDOR.UtilityControls.LabelEx();
            this.bsMsg = new System.Windows.Forms.BindingSource(this.components);
            this.gridStyleController = new GARTEDOR.UtilityControls.GridStyleController(this.components);
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.retailMasterViewCtl1 = new GARTEDOR.PosUI.Pos.VIEW.RetailMasterViewCtl();
            this.retailDetailViewCtl1 = new GARTEDOR.PosUI.Pos.VIEW.RetailDetailViewCtl();
            this.meMessage = new DevExpress.XtraEditors.MemoEdit();
            this.timer = new System.Windows.Forms.Timer(this.components);
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.splitterControl1 = new DevExpress.XtraEditors.SplitterControl();
            this.posRightFastToolBarCtl1 = new GARTEDOR.PosUI.Pos.ActionButton.PosRightFastToolBarCtl();
            this.lblTitle = new GARTEDOR.UtilityControls.ToolbarTitle();
            this.posDownFastToolBarCtl1 = new GARTEDOR.PosUI.Pos.ActionButton.PosDownFastToolBarCtl();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsMsg)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.meMessage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lblTitle)).BeginInit();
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
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.goodsInputCtl1);
            this.groupControl2.Controls.Add(this.lblBillType);
            this.groupControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl2.Location = new System.Drawing.Point(0, 0);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(1020, 83);
            this.groupControl2.TabIndex = 0;
            this.groupControl2.Text = "商品录入";
            // 
            // goodsInputCtl1
            // 
            this.goodsInputCtl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.goodsInputCtl1.Location = new System.Drawing.Point(2, 24);
            this.goodsInputCtl1.Name = "goodsInputCtl1";
            this.goodsInputCtl1.Size = new System.Drawing.Size(895, 59);
            this.goodsInputCtl1.TabIndex = 14;
            // 
            // lblBillType
            // 
            this.lblBillType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblBillType.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bsMsg, "CurrentMsg", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.lblBillType.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.lblBillType.Location = new System.Drawing.Point(903, 36);
            this.lblBillType.Name = "lblBillType";
            this.lblBillType.Size = new System.Drawing.Size(100, 33);
            this.lblBillType.TabIndex = 13;
            this.lblBillType.Text = "正常销售";
            this.lblBillType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // bsMsg
            // 
            this.bsMsg.DataSource = typeof(GARTEDOR.PosUI.Pos.PO.MsgVO);
            // 
            // gridStyleController
            // 
            this.gridStyleController.AutoColumnWidth = true;
            this.gridStyleController.Grid = null;
            this.gridStyleController.IsControlCellStyle = true;
            this.gridStyleController.IsEditable = true;
            this.gridStyleController.IsReadOnly = false;
            this.gridStyleController.IsShowFooter = true;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.IsSplitterFixed = true;
            this.splitContainer1.Location = new System.Drawing.Point(0, 63);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.retailMasterViewCtl1);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.retailDetailViewCtl1);
            this.splitContainer1.Panel2.Controls.Add(this.groupControl2);
            this.splitContainer1.Size = new System.Drawing.Size(1020, 667);
            this.splitContainer1.SplitterDistance = 38;
            this.splitContainer1.SplitterWidth = 5;
            this.splitContainer1.TabIndex = 0;
            // 
            // retailMasterViewCtl1
            // 
            this.retailMasterViewCtl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.retailMasterViewCtl1.Location = new System.Drawing.Point(0, 0);
            this.retailMasterViewCtl1.Name = "retailMasterViewCtl1";
            this.retailMasterViewCtl1.Size = new System.Drawing.Size(1020, 38);
            this.retailMasterViewCtl1.TabIndex = 0;
            // 
            // retailDetailViewCtl1
            // 
            this.retailDetailViewCtl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.retailDetailViewCtl1.Location = new System.Drawing.Point(0, 83);
            this.retailDetailViewCtl1.Name = "retailDetailViewCtl1";
            this.retailDetailViewCtl1.Size = new System.Drawing.Size(1020, 541);
            this.retailDetailViewCtl1.TabIndex = 15;
            // 
            // meMessage
            // 
            this.meMessage.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsMsg, "CountlimiteEnqueue", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.meMessage.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.meMessage.EditValue = "";
            this.meMessage.Location = new System.Drawing.Point(2, 613);
            this.meMessage.MinimumSize = new System.Drawing.Size(0, 80);
            this.meMessage.Name = "meMessage";
            this.meMessage.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.meMessage.Properties.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.meMessage.Properties.Appearance.Options.UseFont = true;
            this.meMessage.Properties.Appearance.Options.UseForeColor = true;
            this.meMessage.Properties.ReadOnly = true;
            this.meMessage.Size = new System.Drawing.Size(200, 181);
            this.meMessage.TabIndex = 22;
            // 
            // timer
            // 
            this.timer.Enabled = true;
            this.timer.Interval = 500;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.splitterControl1);
            this.panelControl1.Controls.Add(this.posRightFastToolBarCtl1);
            this.panelControl1.Controls.Add(this.meMessage);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelControl1.Location = new System.Drawing.Point(1020, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(204, 796);
            this.panelControl1.TabIndex = 25;
            // 
            // splitterControl1
            // 
            this.splitterControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.splitterControl1.Location = new System.Drawing.Point(2, 608);
            this.splitterControl1.Name = "splitterControl1";
            this.splitterControl1.Size = new System.Drawing.Size(200, 5);
            this.splitterControl1.TabIndex = 23;
            this.splitterControl1.TabStop = false;
            // 
            // posRightFastToolBarCtl1
            // 
            this.posRightFastToolBarCtl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.posRightFastToolBarCtl1.Location = new System.Drawing.Point(2, 2);
            this.posRightFastToolBarCtl1.Name = "posRightFastToolBarCtl1";
            this.posRightFastToolBarCtl1.Size = new System.Drawing.Size(200, 611);
            this.posRightFastToolBarCtl1.TabIndex = 21;
            // 
            // lblTitle
            // 
            this.lblTitle.Caption = "{0}零售开单";
            this.lblTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTitle.Location = new System.Drawing.Point(0, 0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Padding = new System.Windows.Forms.Padding(2);
            this.lblTitle.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblTitle.Size = new System.Drawing.Size(1020, 63);
            this.lblTitle.TabIndex = 23;
            this.lblTitle.ToolbarTitleImage = ((System.Drawing.Image)(resources.GetObject("lblTitle.ToolbarTitleImage")));
            // 
            // posDownFastToolBarCtl1
            // 
            this.posDownFastToolBarCtl1.AutoScroll = true;
            this.posDownFastToolBarCtl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.posDownFastToolBarCtl1.Location = new System.Drawing.Point(0, 730);
            this.posDownFastToolBarCtl1.Name = "posDownFastToolBarCtl1";
            this.posDownFastToolBarCtl1.Size = new System.Drawing.Size(1020, 66);
            this.posDownFastToolBarCtl1.TabIndex = 22;
            // 
            // RetailPosForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1224, 796);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.posDownFastToolBarCtl1);
            this.Controls.Add(this.panelControl1);
            this.KeyPreview = true;
            this.Name = "RetailPosForm";
            this.ShowInTaskbar = true;
            this.Text = "商品销售";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.RetailPosForm_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bsMsg)).EndInit();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.meMessage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lblTitle)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        public GARTEDOR.PosUI.Pos.VIEW.IRetailMasterView RetailMasterView { get { return retailMasterViewCtl1; } }

        public GARTEDOR.PosUI.Pos.VIEW.IRetailDetailView RetailDetailView { get { return retailDetailViewCtl1; } }

        public GARTEDOR.PosUI.Pos.INPUT.INPUTCTL.IGoodsInputer GoodsInputer { get { return goodsInputCtl1; } }
    }
}
