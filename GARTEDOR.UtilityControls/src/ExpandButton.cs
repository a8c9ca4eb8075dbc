/*
 * Collapsible strip that shrinks its parent container and later restores it. OnLoad places the
 * strip at the parent's bottom-left at 50 pixels wide, so only the button shows. Each click on
 * btnExpand toggles between collapsed and expanded. The expanded flag, the saved parent height and
 * the saved own width carry state from one click to the next. A Parent must exist before load and
 * before any click, because both read it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace GARTEDOR.UtilityControls
{
    /// <summary>
    /// 系统布局自动处理控件。
    /// </summary>
    /// <module code="布局自动处理控件(ExpandButton)" version="1.0">
    /// <change version="1.0">新建。</change>
    /// </module>
    public class ExpandButton : DevExpress.XtraEditors.XtraUserControl
    {
        private DevExpress.XtraEditors.SimpleButton btnExpand;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private System.Windows.Forms.ImageList imageList1;
        private DevExpress.Utils.ImageCollection imageCollection1;

        #region 私有变量
        private bool expanded = true;
        private int orgParentHeight = 0;
        private int orgSelftWidth = 0;
        private string tooltip1 = "您可以临时关闭该面板，这样可以为您节约更多的操作空间。";
        private string tooltip2 = "点击这里，可以展开临时关闭的面板。";
        #endregion

        private System.ComponentModel.IContainer components = null;

        #region 构造函数
        /// <summary>
        /// 构造函数。
        /// </summary>
        /// <module code="布局自动处理控件(ExpandButton)" version="1.0">
        /// <change version="1.0">新建。</change>
        /// </module>
        public ExpandButton()
        {
            InitializeComponent();
        }
        #endregion

        #region 事件处理
        /// <summary>
        /// 加载事件。
        /// </summary>
        /// <param name="e"></param>
        /// <module code="布局自动处理控件(ExpandButton)" version="1.0">
        /// <change version="1.0">新建。</change>
        /// </module>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            
            // Example: a parent 200 high and a strip 29 high gives a top of 171. A parent shorter
            // than the strip clamps the top to 0. The bottom-left anchor keeps the strip at the
            // parent's bottom edge when the click handler later resizes the parent.
            int top = this.Parent.Height - this.Height;
            this.Top = top >= 0 ? top : 0;
            // At 50 pixels the label, placed at x 54, falls outside the visible area. It only
            // appears once a click widens the strip to the parent's width.
            this.Width = 50;
            this.Left = 1;
            this.Anchor = AnchorStyles.Bottom | AnchorStyles.Left; 
            this.btnExpand.ToolTip = tooltip1;
        }

        /// <summary>
        /// 简单按钮单击事件。
        /// </summary>
        /// <module code="布局自动处理控件(ExpandButton)" version="1.0">
        /// <change version="1.0">新建。</change>
        /// </module>
        private void btnExpand_Click(object sender, EventArgs e)
        {
            if (expanded)
            {
                expanded = false;
                // Both sizes are saved before anything changes, so the else branch can put them
                // back.
                orgParentHeight = this.Parent.Height;
                orgSelftWidth = this.Width;
                this.Width = this.Parent.Width;
                this.btnExpand.ToolTip = tooltip2;
                this.btnExpand.ImageIndex = 0;
                // Brought to front so the widened strip covers sibling controls in the shrunken
                // parent. A GroupControl parent is left 50 high and any other parent 30, just
                // above the strip's designed height of 29.
                this.BringToFront();
                if (this.Parent is GroupControl)
                {
                    this.Parent.Height = 50;
                }
                else
                {
                    this.Parent.Height = 30;
                }
            }
            else
            {
                expanded = true;
                this.Parent.Height = orgParentHeight;
                this.Width = orgSelftWidth;
                this.btnExpand.ToolTip = tooltip1;
                this.btnExpand.ImageIndex = 1;
            }
        }
        #endregion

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ExpandButton));
            this.btnExpand = new DevExpress.XtraEditors.SimpleButton();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.imageList1 = new System.Windows.Forms.ImageList();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            this.SuspendLayout();
            // 
            // btnExpand
            // 
            this.btnExpand.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.btnExpand.ImageIndex = 1;
            this.btnExpand.ImageList = this.imageCollection1;
            this.btnExpand.Location = new System.Drawing.Point(2, 1);
            this.btnExpand.Name = "btnExpand";
            this.btnExpand.Size = new System.Drawing.Size(30, 27);
            this.btnExpand.TabIndex = 0;
            this.btnExpand.Click += new System.EventHandler(this.btnExpand_Click);
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.Location = new System.Drawing.Point(54, 6);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(692, 16);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "您关闭了一个面板，可以通过点击前边的展开按钮展开该面板。";
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "DownArrow.gif");
            this.imageList1.Images.SetKeyName(1, "UpArrow.gif");
            // 
            // ExpandButton
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.btnExpand);
            this.Name = "ExpandButton";
            this.Size = new System.Drawing.Size(938, 29);
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

    }
}
