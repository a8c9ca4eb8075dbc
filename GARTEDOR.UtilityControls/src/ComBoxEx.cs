/*
 * A DevExpress image combo box that switches to a shared focus colour while it has focus and gets
 * its own background back when focus leaves. It also switches to shared read-only colours while
 * ReadOnly is set. The private backColor field holds the remembered normal background. The
 * BackColorChanged handler keeps that field current, except while read-only, and the Enter, Leave
 * and ReadOnly paths read it back. Items come from two Bind overloads, which turn each list
 * element or dictionary pair into a value and caption through a callback the caller supplies.
 */
namespace GARTEDOR.UtilityControls
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Collections.Generic;
    using DevExpress.XtraEditors;
    using System.Windows.Forms;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraEditors.Controls;

    #region 名称:下拉框
    /// <summary>
    /// 下拉框
    /// </summary>
    public class ComBoxEx : ImageComboBoxEdit, IControlExpand
    {
        #region 代理方法
        /// <summary>
        /// Callback for the sequence overload of Bind: for one element it must set value, which
        /// becomes the item's Value, and text, which becomes its Description.
        /// </summary>
        public delegate void ComboBoxItemHandler<T>(T obj, out object value, out string text);
        /// <summary>
        /// Same contract for dictionary entries, with one item made per key/value pair.
        /// </summary>
        public delegate void ComboBoxItemHandler<K, V>(KeyValuePair<K, V> pair, out object value, out string text);
        #endregion

        #region 局部变量
        /// <summary>
        /// Normal background remembered for Leave and for turning ReadOnly off; it is updated only
        /// while the box is editable.
        /// </summary>
        private Color backColor;
        private bool readOnly = false;

        private System.ComponentModel.IContainer components;

        #endregion

        #region 构造函数
        public ComBoxEx()
        {
            InitializeComponent();
            this.BackColorChanged += new EventHandler(ComBoxEx_BackColorChanged);
            this.Enter += new EventHandler(ComBoxEx_Enter);
            this.Leave += new EventHandler(ComBoxEx_Leave);
        }


        /// <summary>
        /// 背景颜色更改事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ComBoxEx_BackColorChanged(object sender, EventArgs e)
        {
            // While read-only the background is the read-only colour, so recording it here would
            // replace the colour that should come back later.
            if (!this.readOnly)
            {
                this.backColor = this.BackColor;//默认颜色
            }
        }

        /// <summary>
        /// 离开时回复默认颜色
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ComBoxEx_Leave(object sender, EventArgs e)
        {
            if (!this.readOnly)
            {
                this.BackColor = this.backColor;
            }
        }

        /// <summary>
        /// 进入时，更换颜色
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ComBoxEx_Enter(object sender, EventArgs e)
        {
            if (!this.readOnly)
            {
                // Setting BackColor on the next line raises BackColorChanged, which would store
                // the focus colour in backColor; saving and restoring the field keeps the normal
                // colour for Leave.
                Color normalColor = backColor;
                this.BackColor = ControlCommonDefine.FocusColor;
                this.backColor = normalColor;
            }
        }
        #endregion
        #region 属性

        /// <summary>
        /// 只读
        /// </summary>
        public bool ReadOnly
        {
            get { return this.readOnly; }
            set
            {
                // The flag is set before styling so that the BackColorChanged raised inside
                // SetReadOnlyStyle already sees the new state and leaves backColor as it is.
                this.readOnly = value;
                this.SetReadOnlyStyle();
            }
        }

        /// <summary>
        /// 根据只读属性设定颜色
        /// </summary>
        private void SetReadOnlyStyle()
        {
            // The editor's own ReadOnly is set too, so input is blocked and not only the colours
            // change.
            this.Properties.ReadOnly = this.readOnly;
            if (this.readOnly)
            {
                this.BackColor = ControlCommonDefine.ReadOnlyBackColor;
                this.ForeColor = ControlCommonDefine.ReadOnlyForeColor;
            }
            else
            {
                // Brings back the background remembered before read-only was set.
                this.BackColor = this.backColor;
            }
        }

        #endregion

        #region 方法

        /// <summary>
        /// 绑定列表
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="lst"></param>
        /// <param name="itemHandler"></param>
        public void Bind<T>(IEnumerable<T> lst, ComboBoxItemHandler<T> itemHandler)
        {
            object value;
            string text;
            ImageComboBoxItem item;
            // Items are appended to the existing list and nothing is cleared first, so calling
            // Bind twice shows each entry twice; an empty sequence adds nothing.
            foreach (T obj in lst)
            {
                itemHandler(obj, out value, out text);
                item = new ImageComboBoxItem();
                item.Value = value;
                item.Description = text;
                this.Properties.Items.Add(item);
            }
        }

        /// <summary>
        /// 绑定字典
        /// </summary>
        /// <typeparam name="K"></typeparam>
        /// <typeparam name="V"></typeparam>
        /// <param name="dic"></param>
        /// <param name="itemHandler"></param>
        public void Bind<K, V>(Dictionary<K, V> dic, ComboBoxItemHandler<K, V> itemHandler)
        {
            // Unlike the list overload, this one first adds an item with no Value and no
            // Description, giving a blank choice at the top. For example, a dictionary with two
            // pairs yields three items, and an empty one still yields one.
            this.Properties.Items.Add(new ImageComboBoxItem());
            object value;
            string text;
            ImageComboBoxItem item;
            foreach (KeyValuePair<K, V> pair in dic)
            {
                itemHandler(pair, out value, out text);
                item = new ImageComboBoxItem();
                item.Value = value;
                item.Description = text;
                this.Properties.Items.Add(item);
            }
        }
        #endregion
        public Color FoucusColor
        {
            get
            {
                // Reports the same shared colour that the Enter handler applies.
                return ControlCommonDefine.FocusColor;
            }
            set
            {

            }

        }
        public void ResetControl()
        {
            // Clears only the shown text and the Tag; the bound items stay in the list.
            this.Text = "";
            this.Tag = null;
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here; the base class handles the editor
            // itself.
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
        }

        #endregion
    }
    #endregion
}
