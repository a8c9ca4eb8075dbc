/*
 * Holds one editable record of barcode, color, colorId and version, and reports every change to
 * it. Each property setter trims strings and ignores writes that leave the value equal. Otherwise
 * it calls OnChange, which sets isModified, raises PropertyChanged with the property name and then
 * raises Changed. The explicit IEditableObject methods snapshot the fields into bak on BeginEdit
 * and write them back on CancelEdit. Because Copy assigns fields directly, a rollback fires no
 * field events. Changed is the event ColorManageList subscribes to.
 */
using System;
using System.ComponentModel;
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.ColorManage")]
    public class ColorManage : IEditableObject, INotifyPropertyChanged
    {
        private string barcode;
        private string color;
        private string colorId;
        private DateTime version;
        [NonSerialized]
        private ColorManage bak;
        [NonSerialized]
        private bool isModified = false;

        public bool IsModified
        {
            get
            {
                return isModified;
            }
            set
            {
                isModified = value;
            }
        }
        public delegate void ChangedHandler(ColorManage src, EventFlag flag);

        public enum EventFlag : int
        {
            BeginEdit,CancelEdit,EndEdit,FldBarcode,FldColor,FldColorId,FldVersion
        }

        public event ChangedHandler Changed;
        public event PropertyChangedEventHandler PropertyChanged;

        #region Properties

        public string Barcode
        {
            get { return barcode; }
            set
            {
                // Trimming happens before the compare, so setting " A01 " when barcode is already
                // "A01" raises nothing. Whitespace-only input becomes an empty string, which does
                // not equal null and so counts as a change.
                string v = value == null ? null : value.Trim();
                if (!object.Equals(barcode, v))
                {
                    barcode = v;
                    OnChange(EventFlag.FldBarcode);
                }
            }
        }

        public string Color
        {
            get { return color; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(color, v))
                {
                    color = v;
                    OnChange(EventFlag.FldColor);
                }
            }
        }

        public string ColorId
        {
            get { return colorId; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(colorId, v))
                {
                    colorId = v;
                    OnChange(EventFlag.FldColorId);
                }
            }
        }

        public DateTime Version
        {
            get { return version; }
            set
            {
                DateTime v = value;
                // object.Equals compares the boxed DateTime values, so assigning the same instant
                // again is a no-op.
                if (!object.Equals(version, v))
                {
                    version = v;
                    OnChange(EventFlag.FldVersion);
                }
            }
        }

        #endregion Properties

        #region Methods

        public ColorManage Copy()
        {
            ColorManage v = new ColorManage();
            v.Copy(this);
            return v;
        }
        /// <summary>
        /// Assigns the four fields directly, bypassing the setters, so there is no trimming, no
        /// event and no isModified change. bak and isModified are not copied.
        /// </summary>
        public void Copy(ColorManage src)
        {
            barcode = src.barcode;
            color = src.color;
            colorId = src.colorId;
            version = src.version;
        }

        void IEditableObject.BeginEdit()
        {
            // A second BeginEdit while editing keeps the first snapshot, so CancelEdit restores
            // the state from the outermost begin.
            if (bak == null)
            {
                bak = Copy();
                OnChange(EventFlag.BeginEdit);
            }
        }
        void IEditableObject.CancelEdit()
        {
            if (bak != null)
            {
                // Restores the snapshot before clearing bak. Listeners get only CancelEdit, not a
                // PropertyChanged for each rolled-back value.
                Copy(bak);
                bak = null;
                OnChange(EventFlag.CancelEdit);
            }
        }
        void IEditableObject.EndEdit()
        {
            if (bak != null)
            {
                bak = null;
                OnChange(EventFlag.EndEdit);
            }
        }
        protected void OnChange(EventFlag flag)
        {
            // Edit flags skip isModified and PropertyChanged but still reach Changed. For a field
            // flag the name comes from dropping the three-character prefix: FldColorId gives
            // "ColorId", which matches the property.
            switch (flag)
            {
                case EventFlag.BeginEdit:
                case EventFlag.CancelEdit:
                case EventFlag.EndEdit:
                    break;
                default:
                    isModified = true;
                    if (PropertyChanged != null)
                        PropertyChanged(this, new PropertyChangedEventArgs(flag.ToString().Substring(3)));
                    break;
            }
            if (Changed != null)
                Changed(this, flag);
        }
        #endregion Methods

        #region object override
        public override bool Equals(object o)
        {
            if (o == null)
                return false;
            if (!(o is ColorManage))
                return false;
            ColorManage b = o as ColorManage;
            return object.Equals(barcode, b.barcode)
                && object.Equals(color, b.color)
                && object.Equals(colorId, b.colorId)
                && object.Equals(version, b.version)
                ;
        }
        /// <summary>
        /// Hashes only colorId. Objects equal under Equals share colorId, so they hash the same,
        /// and a null colorId hashes to 0.
        /// </summary>
        public override int GetHashCode()
        {
            if (colorId == null)
                return 0;
            return colorId.GetHashCode();
        }
        #endregion object override

    }
}
