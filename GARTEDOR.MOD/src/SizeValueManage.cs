/*
 * Holds one size value with its id, display value, barcode and timestamp, and announces every
 * change. Setters trim strings and skip values equal to the stored ones. An accepted change goes
 * through OnChange, which sets isModified, raises PropertyChanged with the property name and then
 * raises Changed. BeginEdit, CancelEdit and EndEdit manage a snapshot in bak, and CancelEdit
 * restores the fields through Copy without raising field events.
 */
using System;
using System.ComponentModel;
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.SizeValueManage")]
    public class SizeValueManage : IEditableObject, INotifyPropertyChanged
    {
        private string sizeValueId;
        private string sizeValue;
        private string barcode;
        private DateTime version;
        /// <summary>
        /// Non-null only between BeginEdit and EndEdit or CancelEdit; marked NonSerialized, as is
        /// isModified.
        /// </summary>
        [NonSerialized]
        private SizeValueManage bak;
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
        public delegate void ChangedHandler(SizeValueManage src, EventFlag flag);

        /// <summary>
        /// Apart from the three edit steps, each flag is "Fld" plus a property name, which OnChange
        /// strips to build the PropertyChanged argument.
        /// </summary>
        public enum EventFlag : int
        {
            BeginEdit,CancelEdit,EndEdit,FldSizeValueId,FldSizeValue,FldBarcode,FldVersion
        }

        public event ChangedHandler Changed;
        public event PropertyChangedEventHandler PropertyChanged;

        #region Properties

        public string SizeValueId
        {
            get { return sizeValueId; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(sizeValueId, v))
                {
                    sizeValueId = v;
                    OnChange(EventFlag.FldSizeValueId);
                }
            }
        }

        public string SizeValue
        {
            get { return sizeValue; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(sizeValue, v))
                {
                    sizeValue = v;
                    OnChange(EventFlag.FldSizeValue);
                }
            }
        }

        public string Barcode
        {
            get { return barcode; }
            set
            {
                // Trimming happens before the comparison, so "6901 " and "6901" count as the same
                // barcode and raise no FldBarcode.
                string v = value == null ? null : value.Trim();
                if (!object.Equals(barcode, v))
                {
                    barcode = v;
                    OnChange(EventFlag.FldBarcode);
                }
            }
        }

        public DateTime Version
        {
            get { return version; }
            set
            {
                DateTime v = value;
                // DateTime compares by value, so assigning the same timestamp again raises
                // nothing.
                if (!object.Equals(version, v))
                {
                    version = v;
                    OnChange(EventFlag.FldVersion);
                }
            }
        }

        #endregion Properties

        #region Methods

        /// <summary>
        /// The new instance carries the four data fields only, with its own false IsModified and no
        /// snapshot or subscribers.
        /// </summary>
        public SizeValueManage Copy()
        {
            SizeValueManage v = new SizeValueManage();
            v.Copy(this);
            return v;
        }
        public void Copy(SizeValueManage src)
        {
            // Direct field writes bypass the setters, so restoring from a snapshot raises no field
            // events and does not clear isModified.
            sizeValueId = src.sizeValueId;
            sizeValue = src.sizeValue;
            barcode = src.barcode;
            version = src.version;
        }

        void IEditableObject.BeginEdit()
        {
            // A second BeginEdit while a session is open keeps the first snapshot.
            if (bak == null)
            {
                bak = Copy();
                OnChange(EventFlag.BeginEdit);
            }
        }
        void IEditableObject.CancelEdit()
        {
            // Restores the snapshot, discards it and raises CancelEdit; without an open session
            // this does nothing.
            if (bak != null)
            {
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
            switch (flag)
            {
                case EventFlag.BeginEdit:
                case EventFlag.CancelEdit:
                case EventFlag.EndEdit:
                    break;
                default:
                    // For example FldSizeValue becomes "SizeValue" after Substring(3) removes
                    // "Fld".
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
            if (!(o is SizeValueManage))
                return false;
            SizeValueManage b = o as SizeValueManage;
            // All four fields must match; subclasses pass the type check.
            return object.Equals(sizeValueId, b.sizeValueId)
                && object.Equals(sizeValue, b.sizeValue)
                && object.Equals(barcode, b.barcode)
                && object.Equals(version, b.version)
                ;
        }
        public override int GetHashCode()
        {
            // The hash depends only on sizeValueId, which Equals also compares, so equal objects
            // share a hash; null gives 0.
            if (sizeValueId == null)
                return 0;
            return sizeValueId.GetHashCode();
        }
        #endregion object override

    }
}
