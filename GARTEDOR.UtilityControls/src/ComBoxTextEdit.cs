namespace GARTEDOR.UtilityControls
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    /// <summary>
    /// 继承自DevExpress.XtraEditors.ComboBoxEdit，实现专业主题的控件。
    /// </summary>
    /// <module code="ComboBox控件(ComBoxTextEdit)" version="2.0">
    /// <change version="2.0">在父类中去掉KeyDown事件，将其放到ControlCommonDefine类中统一进行处理。</change>
    /// </module>
    public class ComBoxTextEdit : ComboBoxEdit, IControlExpand
    {
        /// <summary>
        /// The normal background, restored on leave and when read-only is cleared. It is captured
        /// only while not read-only, and is Color.Empty until then.
        /// </summary>
        private Color backColor;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        public ComBoxTextEdit()
        {
            InitializeComponent();
            this.BackColorChanged += new EventHandler(ComBoxTextEdit_BackColorChanged);
            this.Enter += new EventHandler(ComBoxTextEdit_Enter);
            this.Leave += new EventHandler(ComBoxTextEdit_Leave);
        }

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
        #endregion

        private System.ComponentModel.IContainer components;       
        private bool readOnly;
        
        #region 私有方法定义
        /// <summary>
        /// 背景颜色发生变化。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <module code="ComboBox控件(ComBoxTextEdit)" version="1.0">
        /// <change version="1.0">新建。</change>
        /// </module>
        private void ComBoxTextEdit_BackColorChanged(object sender, EventArgs e)
        {
            if (!readOnly)
            {
                backColor = this.BackColor;
            }
        }

        /// <summary>
        /// 失去焦点。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <module code="ComboBox控件(ComBoxTextEdit)" version="1.0">
        /// <change version="1.0">新建。</change>
        /// </module>
        private void ComBoxTextEdit_Leave(object sender, EventArgs e)
        {
            if (!readOnly)
            {
                // Unlike TextEditEx, the text is left unchanged on leave.
                this.BackColor = this.backColor;
            }
        }

        /// <summary>
        /// 获取焦点。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <module code="ComboBox控件(ComBoxTextEdit)" version="1.0">
        /// <change version="1.0">新建。</change>
        /// </module>
        private void ComBoxTextEdit_Enter(object sender, EventArgs e)
        {
            if (!readOnly)
            {
                Color normalColor = backColor;
                this.BackColor = ControlCommonDefine.FocusColor;
                this.backColor = normalColor;
            }
        }
        #endregion

        #region 成员变量定义
        /// <summary>
        /// 是否为只读。
        /// </summary>
        /// <module code="ComboBox控件(ComBoxTextEdit)" version="1.0">
        /// <change version="1.0">新建。</change>
        /// </module>
        public bool ReadOnly
        {
            get
            {
                return readOnly;
            }
            set
            {
                // The field must be set first, because SetReadOnlyStyle reads it; that call also
                // sets Properties.ReadOnly.
                readOnly = value;
                this.SetReadOnlyStyle();
            }
        }
        #endregion

        #region 私有方法定义
        private void SetReadOnlyStyle()
        {
            this.Properties.ReadOnly = readOnly;

            if (readOnly)
            {
                // Only the back colour is restored when read-only is cleared; ForeColor keeps the
                // read-only value.
                this.BackColor = ControlCommonDefine.ReadOnlyBackColor;
                this.ForeColor = ControlCommonDefine.ReadOnlyForeColor;
            }
            else
            {
                this.BackColor = backColor;
            }
        }
        #endregion

        #region 公共方法
        /// <summary>
        /// 绑定ComboBox的数据源。
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="lst"></param>
        /// <param name="itemHandler"></param>
        /// <module code="ComboBox控件(ComBoxTextEdit)" version="1.0">
        /// <change version="1.0">新建。</change>
        /// </module>
        public void Bind<T>(IEnumerable<T> lst, ComboBoxItemHandler<T> itemHandler)
        {
            // Items are appended without clearing, so binding twice doubles the list. An empty
            // sequence adds nothing, a null lst throws, and a null itemHandler throws on the first
            // item.
            foreach (T item in lst)
            {
                object value;
                // Each source item yields one ComboBoxItem whose Value is whatever the handler
                // assigned, possibly null.
                itemHandler(item, out value);

                ComboBoxItem cItem = new ComboBoxItem();
                cItem.Value = value;
                this.Properties.Items.Add(cItem);
            }
        }

        /// <summary>
        /// 设置焦点颜色。
        /// </summary>
        /// <module code="ComboBox控件(ComBoxTextEdit)" version="1.0">
        /// <change version="1.0">新建。</change>
        /// </module>
        public Color FoucusColor
        {
            get
            {
                // This always returns the shared focus colour; assigned values are ignored.
                return ControlCommonDefine.FocusColor;
            }
            set
            {
            }
        }

        /// <summary>
        /// 清空控件。
        /// </summary>
        /// <module code="ComboBox控件(ComBoxTextEdit)" version="3.0">
        /// <change version="3.0">增加该方法。</change>
        /// </module>
        public void ResetControl()
        {
            // Only the text and Tag are cleared; the entries in Properties.Items stay.
            this.Text = "";
            this.Tag = null;
        }
        #endregion

        /// <summary>
        /// 生成ComboBox项的值。
        /// </summary>
        public delegate void ComboBoxItemHandler<T>(T obj, out object value);
    }
}
