/*
 * A DateEdit with the shared focus colouring, whose ReadOnly goes through SetReadOnly for both the
 * state and the colours. ResetControl empties the date by setting EditValue to null and clears
 * Tag.
 */
using System.ComponentModel;
using System.Drawing;
using DevExpress.XtraEditors;

namespace GARTEDOR.UtilityControls
{
    /// <summary>
    /// 日期输入框
    /// </summary>
    public class DateEditEx : DateEdit, IControlExpand
    {
        private bool readOnly;

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Color FoucusColor;

        public DateEditEx()
        {
            ControlCommonDefine.AttachFocusColor(this);
        }

        public DateEditEx(IContainer container)
            : this()
        {
            container.Add(this);
        }

        public bool ReadOnly
        {
            get { return readOnly; }
            set
            {
                readOnly = value;
                ControlCommonDefine.SetReadOnly(this, value);
            }
        }

        public void ResetControl()
        {
            this.EditValue = null;
            this.Tag = null;
        }
    }
}
