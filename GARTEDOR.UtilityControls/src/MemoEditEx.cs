/*
 * A DevExpress memo editor that shows a shared focus colour while it has focus and a shared
 * read-only colour pair while locked, then puts its own colours back. The BackColorChanged handler
 * keeps backColor equal to the last colour set while editable, and the Enter and Leave handlers
 * and SetReadOnlyStyle restore from it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace GARTEDOR.UtilityControls
{
    public partial class MemoEditEx : DevExpress.XtraEditors.MemoEdit, IControlExpand
    {
        private Color backColor;
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Color FoucusColor;
        Color focusColor;
        private Color foreColor;
        private bool readOnly;

        public MemoEditEx()
        {
            InitializeComponent();
            this.BackColorChanged += new EventHandler(MemoEditEx_BackColorChanged);
            this.Enter += new EventHandler(MemoEditEx_Enter);
            this.Leave += new EventHandler(MemoEditEx_Leave);
        }

        #region IControlExpand 成员

        private void MemoEditEx_BackColorChanged(object sender, EventArgs e)
        {
            if (!readOnly)
            {
                this.backColor = BackColor;
            }
        }

        private void MemoEditEx_Leave(object sender, EventArgs e)
        {
            if (!readOnly)
            {
                this.BackColor = backColor;
            }
        }

        private void MemoEditEx_Enter(object sender, EventArgs e)
        {
            if (!readOnly)
            { 
                // Assigning the focus colour raises BackColorChanged, which overwrites backColor,
                // so the normal colour is held here and written back afterwards.
                Color normalColor = backColor;
                this.BackColor = ControlCommonDefine.FocusColor;
                this.backColor = normalColor;
            }
        }

        public bool ReadOnly 
        {
            get 
            {
                return readOnly;
            }
            set 
            {
                // The field is set before styling so that BackColorChanged ignores the read-only
                // colour and backColor keeps the editable one.
                readOnly = value;
                Properties.ReadOnly = readOnly;
                SetReadOnlyStyle();
            }
        }

        void SetReadOnlyStyle()
        {
            Properties.ReadOnly = readOnly;
            if (readOnly)
            {
                this.BackColor = ControlCommonDefine.ReadOnlyBackColor;
                // The fore colour is saved only when it is not already the read-only one, so
                // locking twice keeps the first colour.
                if (this.ForeColor != ControlCommonDefine.ReadOnlyForeColor)
                {
                    this.foreColor = this.ForeColor;
                }
                this.ForeColor = ControlCommonDefine.ReadOnlyForeColor;
            }
            else
            {
                // The foreground colour saved on locking is restored here.
                this.BackColor = backColor;
                // The saved fore colour is restored only if the read-only one is still shown, so a
                // colour set while locked is kept.
                if (this.ForeColor == ControlCommonDefine.ReadOnlyForeColor)
                {
                    this.ForeColor = foreColor;
                }
            }
        }

        public void ResetControl()
        {
            // Colours and read-only state are left as they are.
            this.Text = "";
            this.Tag = null;
        }

        #endregion
    }
}
