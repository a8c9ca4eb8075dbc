/*
 * An editable record with an id, a DateTime version, a name and a telephone value that reports
 * each real change to listeners. Setters trim strings and compare the old and new values with
 * object.Equals, calling OnChange only on a difference. OnChange marks the record modified, raises
 * PropertyChanged and then raises Changed. BeginEdit snapshots the fields into bak, CancelEdit
 * restores them and EndEdit keeps them, and each raises Changed with its edit flag. Equality
 * covers all four fields, while the hash code depends on billId alone.
 */
using System;
using System.ComponentModel;
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.RetailCustomer")]
    public class RetailCustomer : IEditableObject, INotifyPropertyChanged
    {
        private string billId;
        private DateTime version;
        private string customerName;
        private string tel;
        [NonSerialized]
        private RetailCustomer bak;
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
        public delegate void ChangedHandler(RetailCustomer src, EventFlag flag);

        public enum EventFlag : int
        {
            /// <summary>
            /// The Fld values must mirror the property names, because cutting the Fld prefix turns
            /// FldCustomerName into "CustomerName" for PropertyChanged.
            /// </summary>
            BeginEdit,CancelEdit,EndEdit,FldBillId,FldVersion,FldCustomerName,FldTel
        }

        public event ChangedHandler Changed;
        public event PropertyChangedEventHandler PropertyChanged;

        #region Properties

        public string BillId
        {
            get { return billId; }
            set
            {
                // A value that differs only by surrounding spaces is stored trimmed, and it counts
                // as unchanged when the trimmed text already matches.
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
                // DateTime equality compares ticks only, so a value that differs only in Kind
                // raises no change and the old Kind is kept.
                if (!object.Equals(version, v))
                {
                    version = v;
                    OnChange(EventFlag.FldVersion);
                }
            }
        }

        public string CustomerName
        {
            get { return customerName; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(customerName, v))
                {
                    customerName = v;
                    OnChange(EventFlag.FldCustomerName);
                }
            }
        }

        public string Tel
        {
            get { return tel; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(tel, v))
                {
                    tel = v;
                    OnChange(EventFlag.FldTel);
                }
            }
        }

        #endregion Properties

        #region Methods

        public RetailCustomer Copy()
        {
            RetailCustomer v = new RetailCustomer();
            v.Copy(this);
            return v;
        }
        /// <summary>
        /// Assigns the fields directly, so no setter runs: there is no trimming, no event is
        /// raised, and IsModified keeps its value.
        /// </summary>
        public void Copy(RetailCustomer src)
        {
            billId = src.billId;
            version = src.version;
            customerName = src.customerName;
            tel = src.tel;
        }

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
                // Restores all four fields at once without per-field events, so listeners receive
                // only the CancelEdit flag.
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
            if (Changed != null)
                Changed(this, flag);
        }
        #endregion Methods

        #region object override
        public override bool Equals(object o)
        {
            // Any RetailCustomer, or derived type, with equal billId, version, customerName and
            // tel is equal; null and other types are not.
            if (o == null)
                return false;
            if (!(o is RetailCustomer))
                return false;
            RetailCustomer b = o as RetailCustomer;
            return object.Equals(billId, b.billId)
                && object.Equals(version, b.version)
                && object.Equals(customerName, b.customerName)
                && object.Equals(tel, b.tel)
                ;
        }
        public override int GetHashCode()
        {
            // Objects that are Equal share billId, so hashing on billId alone stays consistent
            // with Equals. A null billId hashes to 0, and the hash changes whenever BillId is
            // reassigned.
            if (billId == null)
                return 0;
            return billId.GetHashCode();
        }
        #endregion object override

    }
}
