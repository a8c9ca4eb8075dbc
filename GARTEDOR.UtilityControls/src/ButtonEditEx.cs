/*
 * A ButtonEdit whose buttons follow its read-only state. Setting ReadOnly or AlwaysShowButton
 * works out each button's visibility again, and ReadOnly also applies the shared read-only
 * colours. The constructor hooks up the shared focus colouring.
 */
using System.ComponentModel;
using System.Drawing;
using DevExpress.XtraEditors;

namespace GARTEDOR.UtilityControls
{
    /// <summary>
    /// 带按钮的文本框。只读时隐藏按钮，除非 AlwaysShowButton。
    /// </summary>
    public class ButtonEditEx : ButtonEdit, IControlExpand
    {
        private bool readOnly;
        private bool alwaysShowButton;

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Color FoucusColor;

        public ButtonEditEx()
        {
            ControlCommonDefine.AttachFocusColor(this);
        }

        public ButtonEditEx(IContainer container)
            : this()
        {
            container.Add(this);
        }

        /// <summary>
        /// 只读时是否仍显示按钮
        /// </summary>
        public bool AlwaysShowButton
        {
            get { return alwaysShowButton; }
            set
            {
                alwaysShowButton = value;
                SetButtonVisible();
            }
        }

        public bool ReadOnly
        {
            get { return readOnly; }
            set
            {
                readOnly = value;
                ControlCommonDefine.SetReadOnly(this, value);
                SetButtonVisible();
            }
        }

        private void SetButtonVisible()
        {
            foreach (DevExpress.XtraEditors.Controls.EditorButton button in Properties.Buttons)
            {
                // A button is visible unless the control is read-only without AlwaysShowButton. An
                // editable control shows its buttons, a read-only one hides them, and a read-only
                // one with AlwaysShowButton shows them.
                button.Visible = alwaysShowButton || !readOnly;
            }
        }

        public void ResetControl()
        {
            // Clears both the text and the Tag.
            this.Text = "";
            this.Tag = null;
        }
    }
}
