/*
 * Text editor that tints itself with a shared focus colour while focused and a shared read-only
 * style while ReadOnly is set, and restores its own normal colour otherwise. BackColorChanged,
 * Enter, Leave and SetReadOnlyStyle share the backColor field, which holds the last colour set
 * while editable. The handlers only touch that field when the editor is not read-only. Format
 * switches display, edit and mask to numeric only when IsUseSysMoneyFormat is on, so that flag
 * must be set before calling it.
 */
namespace GARTEDOR.UtilityControls
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using GARTEDOR.UtilityTools;

    /// <summary>
    /// 继承自DevExpress.XtraEditors.TextEdit，实现专业主题的控件。
    /// </summary>
    /// <module code="文本框(TextBox)" version="2.0">
    /// <change version="2.0">在父类中去掉KeyDown事件，将其放到ControlCommonDefine类中统一进行处理。</change></module>
    public class TextEditEx : TextEdit, IControlExpand
    {      
        /// <summary>
        /// Pattern for zero or more characters that lie outside the range U+FF00 to U+FFFF.
        /// </summary>
        public const string 全角 = @"[^\uFF00-\uFFFF]*";
        /// <summary>
        /// Normal editable background, kept so the focus and read-only colours can be undone.
        /// </summary>
        private Color backColor;
        /// <summary>
        /// Public field hidden from designer serialization. Focus tinting in this class reads
        /// ControlCommonDefine.FocusColor instead.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Color FoucusColor;

        [DefaultValue(false), Browsable(true), Description("设置控件是否使用系统业务参数设置的金额格式。")]
        public bool IsUseSysMoneyFormat
        {
            get { return _isUseSysMoneyFormat; }
            set { _isUseSysMoneyFormat = value; }
        }

        /// <summary>
        /// 设置是否显示整型
        /// </summary>
        [Browsable(true), Description("设置控件是否显示整型。"), DefaultValue(false)]
        public bool IsIntFormat
        {
            get { return _isIntFormat; }
            set { _isIntFormat = value; }
        }

        #region 私有变量
        #region 私有字段定义
        private bool _isUseSysMoneyFormat;
        private bool _isIntFormat;
        #endregion 私有字段定义
        private bool readOnly;
        private System.ComponentModel.IContainer components;
        #endregion

        public TextEditEx()
        {
            InitializeComponent();
            this.BackColorChanged += new EventHandler(TextEditEx_BackColorChanged);
            this.Enter += new EventHandler(TextEditEx_Enter);
            this.Leave += new EventHandler(TextEditEx_Leave);
        }

        #region 公共方法
        /// <summary>
        /// 设置控件格式。
        /// </summary>
        /// <param name="format">格式。</param>
        /// <module code="文本框(TextBox)" version="1.0">
        /// <change version="1.0">新建。</change>
        /// </module>
        public void Format(string format)
        {
            // Without the money-format flag the call returns at once and leaves any existing
            // formats and mask unchanged.
            if (!_isUseSysMoneyFormat)
            {
                return;
            }

            if (string.IsNullOrEmpty(format))
            {
                // A null or empty format becomes the standard numeric format n3, which means
                // grouped digits and three decimals. For example, 1234.5 shows as 1,234.500 under
                // an English culture.
                format = "n3";
            }

            Properties.DisplayFormat.FormatType = FormatType.Numeric;
            Properties.DisplayFormat.FormatString = format;
            Properties.EditFormat.FormatType = FormatType.Numeric;
            Properties.EditFormat.FormatString = format;

            // The mask uses the same string, so typed input follows the displayed format.
            this.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.Properties.Mask.EditMask = format;
        }
        #endregion
        #region 事件处理
        /// <summary>
        /// 背景颜色发生变化。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <module code="文本框(TextBox)" version="1.0">
        /// <change version="1.0">新建。</change>
        /// </module>
        private void TextEditEx_BackColorChanged(object sender, EventArgs e)
        {
            // Skipped while read-only, so the read-only background does not replace the remembered
            // editable colour.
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
        /// <module code="文本框(TextBox)" version="1.0">
        /// <change version="1.0">新建。</change>
        /// </module>
        private void TextEditEx_Leave(object sender, EventArgs e)
        {
            if (!readOnly)
            {
                BackColor = this.backColor;
            }

            // Runs on every leave, read-only or not, and writes the converted text back into Text.
            this.Text = StringUtil.ToDBC(this.Text);
        }


        /// <summary>
        /// 获取焦点。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <module code="文本框(TextBox)" version="1.0">
        /// <change version="1.0">新建。</change>
        /// </module>
        private void TextEditEx_Enter(object sender, EventArgs e)
        {
            if (!readOnly)
            {
                // Assigning BackColor raises BackColorChanged, which copies the focus colour into
                // backColor. Restoring the saved value afterwards keeps the normal colour ready
                // for Leave.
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
        /// <module code="文本框(TextBox)" version="2.0">
        /// <change version="2.0">将该属性support IControlExpand。</change>
        /// </module>
        public bool ReadOnly
        {
            get
            {
                return readOnly;
            }
            set
            {
                // readOnly is assigned before SetReadOnlyStyle, so the BackColorChanged handler
                // ignores the colour changes that method makes.
                readOnly = value;
                this.Properties.ReadOnly = readOnly;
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
                this.BackColor = ControlCommonDefine.ReadOnlyBackColor;
                this.ForeColor = ControlCommonDefine.ReadOnlyForeColor;
            }
            else
            {
                // Returning to editable restores the remembered colour, which the read-only
                // styling never overwrote.
                this.BackColor = backColor;
            }
        }
        #endregion

        #region 公共方法
        /// <summary>
        /// 清空控件。
        /// </summary>
        /// <module code="文本框(TextBox)" version="3.0">
        /// <change version="3.0">增加该方法。</change>
        /// </module>
        public void ResetControl()
        {
            // Clears the text and Tag only. Formats, mask and read-only state stay as they are.
            this.Text = "";
            this.Tag = null;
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
            this.components = new System.ComponentModel.Container();
        }
        #endregion
    }
}
