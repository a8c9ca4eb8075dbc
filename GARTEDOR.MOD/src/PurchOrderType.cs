/*
 * Holds a single OldSale text value with change tracking and edit rollback. The setter trims its
 * input and, when the result differs, calls OnChange, which marks the object modified, raises
 * PropertyChanged with the property name and then raises Changed. BeginEdit stores a snapshot in
 * bak, CancelEdit copies it back and EndEdit discards it; these three steps raise Changed only.
 */
using System;
using System.ComponentModel;
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.PurchOrderType")]
    public class PurchOrderType : IEditableObject, INotifyPropertyChanged
    {
        private string oldSale;
        /// <summary>
        /// Snapshot taken by BeginEdit; a non-null value means an edit is open. It is excluded from
        /// serialization, as is isModified.
        /// </summary>
        [NonSerialized]
        private PurchOrderType bak;
        [NonSerialized]
        private bool isModified = false;

        /// <summary>
        /// Set to true by every field change. Nothing in this class clears it; only this public
        /// setter can.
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
        public delegate void ChangedHandler(PurchOrderType src, EventFlag flag);

        public enum EventFlag : int
        {
            BeginEdit,CancelEdit,EndEdit,FldOldSale
        }

        public event ChangedHandler Changed;
        public event PropertyChangedEventHandler PropertyChanged;

        #region Properties

        public string OldSale
        {
            get { return oldSale; }
            set
            {
                // Trimming happens before the comparison, so "abc " after "abc" counts as no
                // change. Null stays null and is not turned into an empty string.
                string v = value == null ? null : value.Trim();
                if (!object.Equals(oldSale, v))
                {
                    oldSale = v;
                    OnChange(EventFlag.FldOldSale);
                }
            }
        }

        #endregion Properties

        #region Methods

        public PurchOrderType Copy()
        {
            PurchOrderType v = new PurchOrderType();
            v.Copy(this);
            return v;
        }
        /// <summary>
        /// Assigns the field directly, bypassing the setter, so no change event fires and
        /// isModified is left untouched.
        /// </summary>
        public void Copy(PurchOrderType src)
        {
            oldSale = src.oldSale;
        }

        /// <summary>
        /// A second BeginEdit while bak is set does nothing, so the first snapshot survives nested
        /// calls.
        /// </summary>
        void IEditableObject.BeginEdit()
        {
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
                // Restoring through Copy skips the setter, so no FldOldSale event is raised and
                // isModified keeps whatever value the edit gave it.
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
                    // Substring(3) drops the "Fld" prefix, so FldOldSale becomes the property name
                    // "OldSale".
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
            if (!(o is PurchOrderType))
                return false;
            PurchOrderType b = o as PurchOrderType;
            return object.Equals(oldSale, b.oldSale)
                ;
        }
        /// <summary>
        /// Equal objects always share oldSale, so hashing only that field stays consistent with
        /// Equals. A null value hashes to 0.
        /// </summary>
        public override int GetHashCode()
        {
            if (oldSale == null)
                return 0;
            return oldSale.GetHashCode();
        }
        #endregion object override

    }
}
