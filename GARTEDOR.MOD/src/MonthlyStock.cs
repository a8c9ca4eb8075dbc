/*
 * Holds one monthly stock record, an id and a version timestamp, that reports every real field
 * change through its Changed and PropertyChanged events and supports IEditableObject editing. The
 * property setters route through OnChange, which sets isModified and raises PropertyChanged only
 * for field flags, while Changed receives every flag, edit steps included. BeginEdit snapshots the
 * fields into bak, CancelEdit writes the snapshot back and EndEdit drops it. Equality compares
 * both fields, and the hash uses the id alone.
 */
using System;
using System.ComponentModel;
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.MonthlyStock")]
    public class MonthlyStock : IEditableObject, INotifyPropertyChanged
    {
        private int monthlyStockId;
        private DateTime version;
        /// <summary>
        /// bak and isModified are marked to be left out of serialization; bak is non-null only
        /// between BeginEdit and the matching EndEdit or CancelEdit.
        /// </summary>
        [NonSerialized]
        private MonthlyStock bak;
        [NonSerialized]
        private bool isModified = false;

        /// <summary>
        /// Set to true by OnChange on any field change; the setter lets callers clear it again.
        /// </summary>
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
        public delegate void ChangedHandler(MonthlyStock src, EventFlag flag);

        /// <summary>
        /// The first three flags report edit steps; each Fld name is the property name with a
        /// three-letter prefix, which OnChange strips to build the PropertyChanged name.
        /// </summary>
        public enum EventFlag : int
        {
            BeginEdit,CancelEdit,EndEdit,FldMonthlyStockId,FldVersion
        }

        public event ChangedHandler Changed;
        public event PropertyChangedEventHandler PropertyChanged;

        #region Properties

        public int MonthlyStockId
        {
            get { return monthlyStockId; }
            set
            {
                int v = value;
                // object.Equals compares the boxed values, so assigning the current id raises no
                // event and leaves isModified as it is.
                if (!object.Equals(monthlyStockId, v))
                {
                    monthlyStockId = v;
                    OnChange(EventFlag.FldMonthlyStockId);
                }
            }
        }

        public DateTime Version
        {
            get { return version; }
            set
            {
                DateTime v = value;
                if (!object.Equals(version, v))
                {
                    version = v;
                    OnChange(EventFlag.FldVersion);
                }
            }
        }

        #endregion Properties

        #region Methods

        public MonthlyStock Copy()
        {
            MonthlyStock v = new MonthlyStock();
            v.Copy(this);
            return v;
        }
        /// <summary>
        /// Copies fields directly rather than through the setters, so no events fire, and
        /// isModified, bak and subscribers are not carried over.
        /// </summary>
        public void Copy(MonthlyStock src)
        {
            monthlyStockId = src.monthlyStockId;
            version = src.version;
        }

        void IEditableObject.BeginEdit()
        {
            // The null check keeps the first snapshot if BeginEdit is called again before the edit
            // ends, and that second call raises nothing.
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
                // Restoring through Copy bypasses the setters, so rolled-back fields raise no
                // PropertyChanged and isModified stays true if a field changed during the edit.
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
                    isModified = true;
                    // The name drops the three-letter prefix, so FldMonthlyStockId becomes
                    // "MonthlyStockId", matching the property.
                    if (PropertyChanged != null)
                        PropertyChanged(this, new PropertyChangedEventArgs(flag.ToString().Substring(3)));
                    break;
            }
            // Edit flags skip the branch above but still reach Changed, which MonthlyStockList's
            // Item_Changed uses for EndEdit and CancelEdit.
            if (Changed != null)
                Changed(this, flag);
        }
        #endregion Methods

        #region object override
        public override bool Equals(object o)
        {
            if (o == null)
                return false;
            if (!(o is MonthlyStock))
                return false;
            MonthlyStock b = o as MonthlyStock;
            return object.Equals(monthlyStockId, b.monthlyStockId)
                && object.Equals(version, b.version)
                ;
        }
        /// <summary>
        /// Uses only the id, which agrees with Equals because two equal records always share the
        /// same id.
        /// </summary>
        public override int GetHashCode()
        {
            return monthlyStockId.GetHashCode();
        }
        #endregion object override

    }
}
