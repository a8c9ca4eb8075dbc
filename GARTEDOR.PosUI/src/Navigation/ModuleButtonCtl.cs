/*
 * A WinForms tile for one module that paints an image above a centred caption and highlights
 * itself while the mouse is over it. OnMouseEnter and OnMouseLeave set mouseAction and force a
 * repaint, and OnPaint picks the colours and font from that state. A click is passed only to
 * handlers registered through the ButtonClick event. A right-click "移除" menu appears only when
 * IsCanRemove is true, and choosing it removes the entry named by ModuleInfo.ModuleName through
 * UserModCollectionManager, so ModuleInfo must be assigned before that item can be used.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using GARTEDOR.CommonData;
using System.ComponentModel;
namespace GARTEDOR.PosUI.Navigation
{
    public class ModuleButtonCtl:UserControl 
    {
        /// <summary>
        /// 程序集所在文件名（dll）
        /// </summary>
        public string DllName;
        /// <summary>
        /// 类名（包括命名空间）
        /// </summary>
        public string ClassName;
        /// <summary>
        /// 节点名（如模具管理）
        /// </summary>
        public string NodeName;
        public GARTEDOR.CommonData.ModuleInfo ModuleInfo;
        /// <summary>
        /// 该模块是否线上
        /// </summary>
        public bool IsCanRun=false;
        /// <summary>
        /// 可否从首页导航条拖动删除
        /// </summary>
        public bool IsCanRemove = false;
        public delegate void ModuleButtonClickHandler(ModuleButtonCtl sender, EventArgs e);

        [Browsable(true), Description("设置控件字体颜色")]
        public Color LableForeColor
        {
            get { return base.ForeColor; }
            set { base.ForeColor = value; }
        }

        enum MouseAction
        { 
            MouseEnter,
            MouseLeave
        }
        /// <summary>
        /// Starts as MouseLeave, so the first paint uses the plain, unhighlighted style.
        /// </summary>
        private MouseAction mouseAction=MouseAction.MouseLeave;
        private string caption=string.Empty;
        private bool _hasPrivilege=true;
        private System.ComponentModel.IContainer components = null;

        [Browsable(true), DefaultValue(false),Description("设置控件显示的名称")]
        public string Caption
        {
            set { caption = value; }
            get { return caption; }
        }

        private Image image;
        [Browsable(true),DefaultValue(null),Description("设置控件图片")]
        public Image Image
        {
            set { image = value; }
            get { return image; }
        }

        [Browsable(true), Description("模块名称")]
        public string ModuleName
        {
            get { return moduleName; }
            set 
            {
                // Caption follows ModuleName only while it is empty or still the placeholder
                // "模块名". For example, setting Caption to "A" and then ModuleName to "B" leaves the
                // caption as "A".
                moduleName = value;
                //Caption为空时才赋值
                if(string.IsNullOrEmpty(Caption) || Caption=="模块名")
                 Caption = value; 
            }
        }

        [Browsable(true), Description("Pos模块类别")]
        public PosModuleEnu PosModule
        {
            get { return posModule; }
            set { posModule = value; }
        }

        /// <summary>
        /// Backing delegate for the ButtonClick accessors below; OnClick invokes it.
        /// </summary>
        ModuleButtonClickHandler clickHandler;
        string moduleName;
        PosModuleEnu posModule;

        /// <summary>
        /// 以该控件为容器的容器控件通过此方法来注册自己相应的个模块单击事件，从而控制模块点击时的操作
        /// </summary>
        public event ModuleButtonClickHandler ButtonClick
        { 

            // Lock-free add: if another thread replaced clickHandler between the read and the swap,
            // CompareExchange returns that newer value and the loop combines again from it, so no
            // concurrent subscription is lost.
            add{
              ModuleButtonClickHandler temp = clickHandler;
              ModuleButtonClickHandler prev;
              do
              {
                  prev = temp;
                  ModuleButtonClickHandler n = (ModuleButtonClickHandler)Delegate.Combine(prev, value);
                  temp = System.Threading.Interlocked.CompareExchange(ref clickHandler, n, prev);
              }
              while((object)temp!=(object)prev);

            }
            remove{
              // Same retry loop as add, using Delegate.Remove. Removing a handler that was never
              // added leaves the list unchanged.
              ModuleButtonClickHandler temp = clickHandler;
              ModuleButtonClickHandler prev;
              do
              {
                  prev = temp;
                  ModuleButtonClickHandler n = (ModuleButtonClickHandler)Delegate.Remove(prev, value);
                  temp = System.Threading.Interlocked.CompareExchange(ref clickHandler, n, prev);
              }
              while((object)temp!=(object)prev);
            }
        }

       public ModuleButtonCtl()
        {
            InitializeComponent();

            //为此用户控件加入右键“移除”菜单，点击可将控件从“首页面板”移除。
            System.Windows.Forms.ContextMenuStrip contxt_Menu = new ContextMenuStrip();
            System.Windows.Forms.ToolStripMenuItem item1 = new ToolStripMenuItem();
            item1.Text = "移除";
            item1.Click += new EventHandler(item1_Click);
            contxt_Menu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { item1 });
            contxt_Menu.Opening += new System.ComponentModel.CancelEventHandler(menu_Opening);
            // The Opening hook lets menu_Opening cancel the menu whenever removal is not allowed.
            base.ContextMenuStrip = contxt_Menu;
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            base.OnMouseEnter(e);
            mouseAction = MouseAction.MouseEnter;
            // The repaint makes OnPaint redraw the tile in the style for the new mouse state.
            Invalidate();

        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            mouseAction = MouseAction.MouseLeave;
            Invalidate();

        }

        /// <summary>
        /// base.OnClick is not called, so clicks reach only ButtonClick subscribers and not the
        /// inherited Click event.
        /// </summary>
        protected override void OnClick(EventArgs e)
        {
            //激发外部事件
 
            if (clickHandler != null)
            {
                clickHandler(this, new EventArgs());
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            Rectangle clientRect = ClientRectangle;
            Font font=null;
            Color color;

            // Hover style: blue underlined caption on a LightSteelBlue fill with a ControlText
            // border. Otherwise the caption is ControlText and regular.
            if(mouseAction==MouseAction.MouseEnter)
            {

                color = Color.Blue;
                // Caption size depends on Global.MonitorSize: 7.5pt on small monitors, 9pt
                // otherwise.
                if (Global.MonitorSize == Global.MonitorSizeType.Small)
                {
                    font = new Font("Tahoma", 7.5f, FontStyle.Underline, GraphicsUnit.Point, ((byte)(134)));
                }
                else
                {
                    font = new Font("Tahoma", 9f, FontStyle.Underline, GraphicsUnit.Point, ((byte)(134)));
                }
                using (Brush brush = new SolidBrush(Color.LightSteelBlue))
                {
                    g.FillRectangle(brush, clientRect);
                }
                using (Pen p = new Pen(SystemColors.ControlText ))
                {
                    Rectangle rect=clientRect;
                    // DrawRectangle outlines width+1 by height+1 pixels, so shrinking by one keeps
                    // the right and bottom edges inside the client area.
                    rect.Width-=1;
                    rect.Height-=1;
                    g.DrawRectangle(p, rect);
                }
                // The text and image area moves 2px right and down and shrinks by 2px, so hovered
                // content sits inside the border.
                clientRect.Offset(2, 2);
                clientRect.Width -= 2;
                clientRect.Height -= 2;
            }
            else
            {
                color = SystemColors.ControlText;
                if (Global.MonitorSize == Global.MonitorSizeType.Small)
                {
                    font = new Font("Tahoma", 7.5f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
                }
                else
                {
                    font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
                }
            }
            //图片绘制区
            Rectangle imRect = clientRect;
            // The image takes the top four fifths as a centred square. At the default 120x80 size,
            // the height is 64, the width 64, and X is (120-64)/2 = 28.
            imRect.Height = imRect.Height*4/5;
            imRect.Width = imRect.Height;
            imRect.X = (clientRect.Width - imRect.Width) / 2;
            // The font is disposed by hand here because returning early skips the using block that
            // would dispose it.
            if (imRect.IsEmpty)
            {
                font.Dispose();
                return;
            }

            //文字绘制区
            Rectangle txtRect = clientRect;
            // The caption gets the strip below the image. At 120x80 that is Y 64 and height 16,
            // one fifth of the tile.
            txtRect.Y = imRect.Bottom;
            txtRect.Height -= imRect.Height;
            if (txtRect.IsEmpty)
            {
                font.Dispose();
                return;
            }
            if (Image != null)
            {
                g.DrawImage(Image, imRect);
            }
            // using(font) disposes whichever of the four fonts was created above.
            using (font)
            using (Brush brush = new SolidBrush(color))
            {
                // The caption is centred horizontally and vertically inside txtRect.
                StringFormat format = new StringFormat();
                format.Alignment = StringAlignment.Center;
                format.LineAlignment = StringAlignment.Center;
                g.DrawString(Caption, font, brush, txtRect, format);
            }
        }

        void menu_Opening(object sender, CancelEventArgs e)
        {
            // Cancelling in Opening stops the menu from showing at all, so "移除" can only be chosen
            // when IsCanRemove is true.
            if (!IsCanRemove)
            {
                e.Cancel = true;
            }
        }
        /// <summary>
        /// 点击移除按钮时移除掉该按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void item1_Click(object sender, EventArgs e)
        {
            //移除该模块分组在容器中的信息
            UserModCollectionManager.Instance.RemoveCollection(ModuleInfo.ModuleName);
        }

        /// <summary>
        /// Chains to the parameterless constructor first, so layout and the context menu already
        /// exist. The fields are set directly, so the ModuleName caption logic does not run.
        /// </summary>
        public ModuleButtonCtl(string caption,Image image):this()
        {
            this.caption = caption;
            this.image = image;
        }
        public bool HasPrivilege
        {
            get { return _hasPrivilege; }
            // Mirrors the flag into Enabled. A disabled control gets no mouse input, so
            // ButtonClick cannot fire without the privilege.
            set { _hasPrivilege = value; this.Enabled = _hasPrivilege; }
        }

        protected override void Dispose(bool disposing)
        {
            // components is disposed only on an explicit Dispose and only when it has been
            // assigned.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets the tile's starting size of 120x80, which OnPaint splits into image and caption
        /// areas.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ModuleButtonCtl";
            this.Size = new System.Drawing.Size(120, 80);
            this.ResumeLayout(false);
        }
    }
}
