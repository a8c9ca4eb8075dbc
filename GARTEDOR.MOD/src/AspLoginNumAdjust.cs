/*
 * Holds one record of four values, BillId, BillStatusFlag, CustomerId and Version, and reports
 * every real change to them. Each setter normalises its input and calls OnChange only when the
 * stored value differs. OnChange sets isModified, raises PropertyChanged with the property name,
 * then raises Changed for the owning list. The IEditableObject methods snapshot the fields into
 * bak on BeginEdit, then restore from it on CancelEdit or drop it on EndEdit, and report each step
 * through Changed without touching isModified.
 */
using System;
using System.ComponentModel;
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.AspLoginNumAdjust")]
    public class AspLoginNumAdjust : IEditableObject, INotifyPropertyChanged
    {
        private string billId;
        private string billStatusFlag;
        private string customerId;
        private DateTime version;
        /// <summary>
        /// The snapshot taken by BeginEdit; it is non-null exactly while an edit is open, and like
        /// isModified it carries the NonSerialized attribute.
        /// </summary>
        [NonSerialized]
        private AspLoginNumAdjust bak;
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
        public delegate void ChangedHandler(AspLoginNumAdjust src, EventFlag flag);

        /// <summary>
        /// The first three values are edit steps; the rest name a field behind a three-letter Fld
        /// prefix that OnChange strips to build the property name.
        /// </summary>
        public enum EventFlag : int
        {
            BeginEdit,CancelEdit,EndEdit,FldBillId,FldBillStatusFlag,FldCustomerId,FldVersion
        }

        public event ChangedHandler Changed;
        public event PropertyChangedEventHandler PropertyChanged;

        #region Properties

        public string BillId
        {
            get { return billId; }
            set
            {
                // Null stays null and other values are trimmed before comparing, so setting " A1 "
                // while "A1" is stored raises nothing.
                string v = value == null ? null : value.Trim();
                if (!object.Equals(billId, v))
                {
                    billId = v;
                    OnChange(EventFlag.FldBillId);
                }
            }
        }

        public string BillStatusFlag
        {
            get { return billStatusFlag; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(billStatusFlag, v))
                {
                    billStatusFlag = v;
                    OnChange(EventFlag.FldBillStatusFlag);
                }
            }
        }

        public string CustomerId
        {
            get { return customerId; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(customerId, v))
                {
                    customerId = v;
                    OnChange(EventFlag.FldCustomerId);
                }
            }
        }

        public DateTime Version
        {
            get { return version; }
            set
            {
                DateTime v = value;
                // object.Equals compares the boxed DateTime values, so assigning the same time
                // raises no event.
                if (!object.Equals(version, v))
                {
                    version = v;
                    OnChange(EventFlag.FldVersion);
                }
            }
        }

        #endregion Properties

        #region Methods

        public AspLoginNumAdjust Copy()
        {
            AspLoginNumAdjust v = new AspLoginNumAdjust();
            v.Copy(this);
            return v;
        }
        /// <summary>
        /// Assigns the fields directly, bypassing the setters, so no events fire and isModified is
        /// left as it was; src must not be null.
        /// </summary>
        public void Copy(AspLoginNumAdjust src)
        {
            billId = src.billId;
            billStatusFlag = src.billStatusFlag;
            customerId = src.customerId;
            version = src.version;
        }

        void IEditableObject.BeginEdit()
        {
            // A second BeginEdit while an edit is open keeps the first snapshot and raises
            // nothing.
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
                // Restores the snapshot without field events; isModified stays true if a field was
                // set during the edit.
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
                    if (PropertyChanged != null)
                        PropertyChanged(this, new PropertyChangedEventArgs(flag.ToString().Substring(3)));
                    break;
            }
            // Changed fires for every flag, edit steps included, and always after PropertyChanged.
            if (Changed != null)
                Changed(this, flag);
        }
        #endregion Methods

        #region object override
        public override bool Equals(object o)
        {
            if (o == null)
                return false;
            if (!(o is AspLoginNumAdjust))
                return false;
            AspLoginNumAdjust b = o as AspLoginNumAdjust;
            // Compares all four fields by value, so two instances holding the same data are equal.
            return object.Equals(billId, b.billId)
                && object.Equals(billStatusFlag, b.billStatusFlag)
                && object.Equals(customerId, b.customerId)
                && object.Equals(version, b.version)
                ;
        }
        public override int GetHashCode()
        {
            // Hashes only billId, one of the fields Equals compares, so equal objects share a
            // hash; a null billId gives 0.
            if (billId == null)
                return 0;
            return billId.GetHashCode();
        }
        #endregion object override

    }
}
