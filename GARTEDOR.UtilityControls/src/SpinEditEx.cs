/*
 * Extends the DevExpress SpinEdit for numbers, hooking focus colouring and read-only handling
 * through ControlCommonDefine. ResetControl sets the value back to 0 and clears Tag.
 */
using System.ComponentModel;
using System.Drawing;
using DevExpress.XtraEditors;

namespace GARTEDOR.UtilityControls
{
    /// <summary>
    /// 数字输入框
    /// </summary>
    public class SpinEditEx : SpinEdit, IControlExpand
    {
        private bool readOnly;

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Color FoucusColor;

        public SpinEditEx()
        {
            ControlCommonDefine.AttachFocusColor(this);
        }

        public bool ReadOnly
        {
            get { return readOnly; }
            set
            {
                // The getter returns this stored flag, not a value read back from the editor.
                // Setting it is the only path that calls SetReadOnly.
                readOnly = value;
                ControlCommonDefine.SetReadOnly(this, value);
            }
        }

        public void ResetControl()
        {
            this.EditValue = 0;
            this.Tag = null;
        }
    }
}
