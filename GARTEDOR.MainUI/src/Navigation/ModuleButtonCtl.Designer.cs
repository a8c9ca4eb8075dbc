using System;
using System.ComponentModel;

namespace GARTEDOR.MainUI
{
    public class ModuleButtonCtl : System.Windows.Forms.UserControl
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// 是否可以移除收藏
        /// </summary>
        public bool IsCanRemove = false;

        public ModuleButtonCtl()
        {
            InitializeComponent();
            System.Windows.Forms.ContextMenuStrip menu = new System.Windows.Forms.ContextMenuStrip();
            System.Windows.Forms.ToolStripMenuItem item1 = new System.Windows.Forms.ToolStripMenuItem();
            item1.Text = "移除";
            item1.Click += new EventHandler(item1_Click);
            menu.Opening += new CancelEventHandler(menu_Opening);
            menu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { item1 });
            this.ContextMenuStrip = menu;
        }

        public ModuleButtonCtl(string caption, System.Drawing.Bitmap image)
            : this()
        {
            this.caption = caption;
            this.image = image;
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.toolTipController1 = new DevExpress.Utils.ToolTipController(this.components);
            this.SuspendLayout();
            // 
            // toolTipController1
            // 
            this.toolTipController1.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolTipController1.Appearance.Options.UseFont = true;
            this.toolTipController1.IconSize = DevExpress.Utils.ToolTipIconSize.Small;
            this.toolTipController1.ToolTipLocation = DevExpress.Utils.ToolTipLocation.BottomCenter;
            this.toolTipController1.ToolTipType = DevExpress.Utils.ToolTipType.SuperTip;
            // 
            // ModuleButtonCtl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ModuleButtonCtl";
            this.Size = new System.Drawing.Size(110, 75);
            this.toolTipController1.SetSuperTip(this, null);
            this.ResumeLayout(false);

        }

        #endregion

        #region IDisposable 成员

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (cachedImage != null)
                {
                    cachedImage.Dispose();
                    cachedImage = null;
                }
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Load,Draw

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (this.DesignMode) {
                this.Refresh();
            }
            if (this.ParentForm == null) {
                return;
            }

            string tipText = GetToolTip(CommonData.AspSysInfo.ASP_SYS_INFO.AspModuleEspList);
            if (!string.IsNullOrEmpty(tipText)) {
                this.toolTipController1.SetToolTip(this, tipText);
            }
            this.Refresh();

        }

        /// <summary>
        /// 设置TooTip
        /// </summary>
        /// <param name="toolTip"></param>
        public void SetToolTip(string toolTip) 
        {
            this.toolTipController1.SetToolTip(this, toolTip);
        }

        public override void Refresh()
        {
            this.Draw();
            this.Invalidate();
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            this.Refresh();
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            base.OnMouseEnter(e);
            this.mouseAction = MouseAction.MouseEnter;
            this.Refresh();

        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            this.mouseAction = MouseAction.MouseLeave;
            this.Refresh();

        }

        protected override void OnClick(EventArgs e)
        {
            if (this.buttonClick != null)
            {
                buttonClick(this, EventArgs.Empty);
            }
        }

        protected override void OnPaint(System.Windows.Forms.PaintEventArgs e)
        {
            System.Drawing.Graphics graphics = e.Graphics;
            if (this.cachedImage != null)
            {
                graphics.DrawImage(this.cachedImage, System.Drawing.Point.Empty);
            }
        }

        /// <summary>
        /// 画这个控件
        /// </summary>
        private void Draw()
        {
            if (this.cachedImage != null)
            {
                this.cachedImage.Dispose();
                this.cachedImage = null;
            }

            if (this.Width <= 0 || this.Height <= 0)
            {
                return;
            }

            this.cachedImage = new System.Drawing.Bitmap(this.Width, this.Height);
            using (System.Drawing.Graphics g = System.Drawing.Graphics.FromImage(this.cachedImage))
            {
                System.Drawing.Rectangle r;
                r = this.ClientRectangle;

                System.Drawing.Font font = null;
                System.Drawing.Color textColor = System.Drawing.Color.Blue;

                if (this.mouseAction == MouseAction.MouseEnter)
                {
                    textColor = System.Drawing.Color.Blue;
                    font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
                    using (System.Drawing.Brush br = new System.Drawing.SolidBrush(System.Drawing.Color.LightSteelBlue))
                    {
                        g.FillRectangle(br, r);
                    }
                    using (System.Drawing.Pen p = new System.Drawing.Pen(System.Drawing.SystemColors.ControlText))
                    {
                        System.Drawing.Rectangle rr = r;
                        rr.Width -= 1;
                        rr.Height -= 1;

                        g.DrawRectangle(p, rr);
                    }

                    r.Offset(2, 2);
                    r.Width -= 2;
                    r.Height -= 2;
                }
                else
                {
                    textColor = System.Drawing.SystemColors.ControlText;
                    font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
                }

                System.Drawing.Rectangle imageRect = r;
                imageRect.Height = imageRect.Height * 4 / 5;

                imageRect.Width = imageRect.Height;
                imageRect.X = (r.Width - imageRect.Width) / 2;

                if (imageRect.IsEmpty)
                {
                    return;
                }

                System.Drawing.Rectangle textRect = r;
                textRect.Y = imageRect.Bottom;
                textRect.Height -= imageRect.Height;
                if (textRect.IsEmpty)
                {
                    return;
                }

                if (this.Image != null)
                {
                    g.DrawImage(this.Image, imageRect);
                }

                using (System.Drawing.Brush br = new System.Drawing.SolidBrush(textColor))
                {
                    System.Drawing.StringFormat sf = new System.Drawing.StringFormat();
                    sf.Alignment = System.Drawing.StringAlignment.Center;
                    sf.LineAlignment = System.Drawing.StringAlignment.Center;
                    g.DrawString(Caption, font, br, textRect, sf);
                }
            }
        }

        private void menu_Opening(object sender, CancelEventArgs e)
        {
            if (!IsCanRemove)
            {
                e.Cancel = true;
            }
        }

        private void item1_Click(object sender, EventArgs e)
        {
            CommonData.UserModCollectionManager.Instance.RemoveCollection(ModuleInfo.ModuleName);
        }

        private string GetToolTip(MOD.AspModuleExpList lst)
        {
            if (ModuleInfo != null)
            {
                foreach (MOD.AspModuleExp exp in lst)
                {
                    if (exp.ModuleName.Equals(ModuleInfo.ModuleName)) return exp.Explain;
                }
            }
            return "";
        }

        #endregion

        #region 成员

        public delegate void ModuleButtonClickHandler(ModuleButtonCtl sender, EventArgs e);

        private string caption = string.Empty;

        /// <summary>
        /// 设置控件模块名称
        /// </summary>
        [Browsable(true)]
        [Description("设置控件模块名称")]
        [DefaultValue(false)]
        public string Caption
        {
            get { return caption; }
            set { caption = value; }
        }

        private System.Drawing.Image image = null;

        /// <summary>
        /// 设置控件图片
        /// </summary>
        [Description("设置控件图片")]
        [Browsable(true)]
        [DefaultValue(null)]
        public System.Drawing.Image Image
        {
            get { return image; }
            set { image = value; }
        }

        private MouseAction mouseAction = MouseAction.MouseLeave;
        private enum MouseAction
        {
            MouseEnter,
            MouseLeave
        }

        /// <summary>
        /// dll address
        /// </summary>
        public string DllName;

        /// <summary>
        /// 类名
        /// </summary>
        public string ClassName;

        /// <summary>
        /// 节点名称
        /// </summary>
        public string NodeName;

        /// <summary>
        /// 模块对象
        /// </summary>
        public CommonData.ModuleInfo ModuleInfo;

        /// <summary>
        /// 是否可以运行
        /// </summary>
        public bool IsCanRun;

        #region Click
        private ModuleButtonClickHandler buttonClick;

        public event ModuleButtonClickHandler ButtonClick
        {
            add
            {
                ModuleButtonClickHandler h= buttonClick;
                ModuleButtonClickHandler oldh;
                do
                {
                    oldh = h;
                    ModuleButtonClickHandler newh=(ModuleButtonClickHandler)System.Delegate.Combine(oldh,value);
                    h=System.Threading.Interlocked.CompareExchange<ModuleButtonClickHandler>(ref buttonClick,newh,oldh);
                }while(h!=oldh);
            }
            remove
            {
                ModuleButtonClickHandler h=buttonClick;
                ModuleButtonClickHandler oldh;
                do
                {
                    oldh=h;
                    ModuleButtonClickHandler newh=(ModuleButtonClickHandler)System.Delegate.Remove(oldh,value);
                    h=System.Threading.Interlocked.CompareExchange<ModuleButtonClickHandler>(ref buttonClick,newh,oldh);
                }
                while(h!=oldh);
            }
        }
        #endregion

        private System.Drawing.Image cachedImage = null;

        private string moduleName;

        /// <summary>
        /// 模块名称
        /// </summary>
        [Browsable(true)]
        [Description("模块名称")]
        public string ModuleName
        {
            get { return moduleName; }
            set { 
                moduleName = value;
                if (string.IsNullOrEmpty(Caption) || Caption == "模块名") Caption = value;
            }
        }

        #endregion
        private DevExpress.Utils.ToolTipController toolTipController1;
    }
}
