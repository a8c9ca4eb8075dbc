/*
 * Holds one customer address with change tracking. Each setter normalizes the incoming value and
 * compares it with the stored one; only on a real change does it store the value and call OnChange
 * with the field's flag. OnChange marks the record modified, raises PropertyChanged with the
 * property name and then raises Changed. IEditableObject support snapshots all fields into bak on
 * BeginEdit and copies them back on CancelEdit.
 */
using System;
using System.ComponentModel;
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.CustomerAddress")]
    public class CustomerAddress : IEditableObject, INotifyPropertyChanged
    {
        private string addrDesc;
        private string addrId;
        private string addrName;
        private string customerId;
        private string modifiedBy;
        private DateTime modifiedTime;
        private DateTime version;
        /// <summary>
        /// The BeginEdit snapshot; it is null outside an edit.
        /// </summary>
        [NonSerialized]
        private CustomerAddress bak;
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
        public delegate void ChangedHandler(CustomerAddress src, EventFlag flag);

        public enum EventFlag : int
        {
            /// <summary>
            /// Field flags carry a three-letter "Fld" prefix that OnChange strips to get the
            /// property name, for example FldAddrDesc becomes "AddrDesc".
            /// </summary>
            BeginEdit,CancelEdit,EndEdit,FldAddrDesc,FldAddrId,FldAddrName,FldCustomerId,FldModifiedBy,FldModifiedTime,FldVersion
        }

        public event ChangedHandler Changed;
        public event PropertyChangedEventHandler PropertyChanged;

        #region Properties

        public string AddrDesc
        {
            get { return addrDesc; }
            set
            {
                // Trims whitespace and keeps null as null, so " Main St " is stored as "Main St",
                // and a later "Main St  " compares equal and raises nothing.
                string v = value == null ? null : value.Trim();
                // object.Equals accepts null on either side, so replacing null with null is not a
                // change.
                if (!object.Equals(addrDesc, v))
                {
                    addrDesc = v;
                    OnChange(EventFlag.FldAddrDesc);
                }
            }
        }

        public string AddrId
        {
            get { return addrId; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(addrId, v))
                {
                    addrId = v;
                    OnChange(EventFlag.FldAddrId);
                }
            }
        }

        public string AddrName
        {
            get { return addrName; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(addrName, v))
                {
                    addrName = v;
                    OnChange(EventFlag.FldAddrName);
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

        public string ModifiedBy
        {
            get { return modifiedBy; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(modifiedBy, v))
                {
                    modifiedBy = v;
                    OnChange(EventFlag.FldModifiedBy);
                }
            }
        }

        public DateTime ModifiedTime
        {
            get { return modifiedTime; }
            set
            {
                DateTime v = value;
                // The boxed DateTime values compare by value, so assigning the same instant again
                // raises no event.
                if (!object.Equals(modifiedTime, v))
                {
                    modifiedTime = v;
                    OnChange(EventFlag.FldModifiedTime);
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

        public bool Verify(out string err)
        {
            String property;
            return Verify(out property, out err);
        }
        /// <summary>
        /// Accepts every record: both outputs are null and the result is always true.
        /// </summary>
        public bool Verify(out string property, out string err)
        {
            err = null;
            property = null;
            return true;
        }
        public CustomerAddress Copy()
        {
            CustomerAddress v = new CustomerAddress();
            v.Copy(this);
            return v;
        }
        /// <summary>
        /// Assigns the fields directly and bypasses the setters, so copying raises no events and
        /// leaves isModified as it was.
        /// </summary>
        public void Copy(CustomerAddress src)
        {
            addrDesc = src.addrDesc;
            addrId = src.addrId;
            addrName = src.addrName;
            customerId = src.customerId;
            modifiedBy = src.modifiedBy;
            modifiedTime = src.modifiedTime;
            version = src.version;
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
                // The restored fields raise no PropertyChanged; listeners learn of the rollback
                // only through the CancelEdit Changed event.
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
            // Changed fires after PropertyChanged, and it fires for edit-step flags as well as
            // field flags.
            if (Changed != null)
                Changed(this, flag);
        }
        #endregion Methods

        #region object override
        public override bool Equals(object o)
        {
            if (o == null)
                return false;
            if (!(o is CustomerAddress))
                return false;
            CustomerAddress b = o as CustomerAddress;
            return object.Equals(addrDesc, b.addrDesc)
                && object.Equals(addrId, b.addrId)
                && object.Equals(addrName, b.addrName)
                && object.Equals(customerId, b.customerId)
                && object.Equals(modifiedBy, b.modifiedBy)
                && object.Equals(modifiedTime, b.modifiedTime)
                && object.Equals(version, b.version)
                ;
        }
        public override int GetHashCode()
        {
            // Uses addrId alone. Records that are Equal share addrId, so they hash alike, and a
            // null addrId hashes to 0.
            if (addrId == null)
                return 0;
            return addrId.GetHashCode();
        }
        #endregion object override

    }
}
