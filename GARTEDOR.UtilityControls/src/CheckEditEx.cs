/*
 * A CheckEdit with its own reset state: ResetControl restores DefaultChecked instead of clearing
 * the box. ReadOnly only forwards to Properties.ReadOnly, without the shared read-only colours or
 * focus colouring that the other controls use.
 */
using System.ComponentModel;
using System.Drawing;
using DevExpress.XtraEditors;

namespace GARTEDOR.UtilityControls
{
    /// <summary>
    /// 复选框。清空时回到 DefaultChecked。
    /// </summary>
    public class CheckEditEx : CheckEdit, IControlExpand
    {
        private bool readOnly;

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Color FoucusColor;

        public CheckEditEx()
        {
        }

        public CheckEditEx(IContainer container)
            : this()
        {
            container.Add(this);
        }

        /// <summary>
        /// 清空后的勾选状态
        /// </summary>
        [DefaultValue(false)]
        public bool DefaultChecked { get; set; }

        public bool ReadOnly
        {
            get { return readOnly; }
            set
            {
                readOnly = value;
                Properties.ReadOnly = value;
            }
        }

        public void ResetControl()
        {
            // With DefaultChecked true, a reset leaves the box ticked.
            this.Checked = DefaultChecked;
        }
    }
}
