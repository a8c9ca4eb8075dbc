/*
 * Holds a two-value record, BillId and Version, with change notification and edit rollback. A
 * setter stores a value only when it differs from the current one (strings are trimmed first) and
 * then calls OnChange. For field flags OnChange sets isModified and raises PropertyChanged, and
 * for every flag it raises Changed. BeginEdit saves a copy in bak, CancelEdit copies it back, and
 * EndEdit discards it; these steps raise Changed but never alter isModified.
 */
using System;
using System.ComponentModel;
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.AspPaymentBuy")]
    public class AspPaymentBuy : IEditableObject, INotifyPropertyChanged
    {
        private string billId;
        private DateTime version;
        /// <summary>
        /// The saved copy for an open edit, cleared when the edit ends either way.
        /// </summary>
        [NonSerialized]
        private AspPaymentBuy bak;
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
        public delegate void ChangedHandler(AspPaymentBuy src, EventFlag flag);

        /// <summary>
        /// After the three edit steps come FldBillId and FldVersion, whose text minus the prefix
        /// gives BillId and Version.
        /// </summary>
        public enum EventFlag : int
        {
            BeginEdit,CancelEdit,EndEdit,FldBillId,FldVersion
        }

        public event ChangedHandler Changed;
        public event PropertyChangedEventHandler PropertyChanged;

        #region Properties

        public string BillId
        {
            get { return billId; }
            set
            {
                // Null passes through; other values are trimmed, so "  B7" and "B7" compare equal
                // and raise nothing.
                string v = value == null ? null : value.Trim();
                if (!object.Equals(billId, v))
                {
                    billId = v;
                    OnChange(EventFlag.FldBillId);
                }
            }
        }

        public DateTime Version
        {
            get { return version; }
            set
            {
                DateTime v = value;
                // DateTime is compared by value, so an equal timestamp causes no event.
                if (!object.Equals(version, v))
                {
                    version = v;
                    OnChange(EventFlag.FldVersion);
                }
            }
        }

        #endregion Properties

        #region Methods

        public AspPaymentBuy Copy()
        {
            AspPaymentBuy v = new AspPaymentBuy();
            v.Copy(this);
            return v;
        }
        /// <summary>
        /// Direct field assignment: no notifications, isModified untouched, and a null src throws.
        /// </summary>
        public void Copy(AspPaymentBuy src)
        {
            billId = src.billId;
            version = src.version;
        }

        void IEditableObject.BeginEdit()
        {
            // Only the first call of an edit takes the snapshot.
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
                // Restores both fields silently; a setter call during the edit has already left
                // isModified true.
                Copy(bak);
                bak = null;
                OnChange(EventFlag.CancelEdit);
            }
        }
        void IEditableObject.EndEdit()
        {
            if (bak != null)
            {
                // Drops the snapshot, keeping whatever was set during the edit.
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
            // Edit steps reach listeners only through this event, not through PropertyChanged.
            if (Changed != null)
                Changed(this, flag);
        }
        #endregion Methods

        #region object override
        public override bool Equals(object o)
        {
            if (o == null)
                return false;
            if (!(o is AspPaymentBuy))
                return false;
            AspPaymentBuy b = o as AspPaymentBuy;
            // Equal when both BillId and Version match.
            return object.Equals(billId, b.billId)
                && object.Equals(version, b.version)
                ;
        }
        public override int GetHashCode()
        {
            // Hash comes from billId only, matching Equals for equal objects; null gives 0.
            if (billId == null)
                return 0;
            return billId.GetHashCode();
        }
        #endregion object override

    }
}
