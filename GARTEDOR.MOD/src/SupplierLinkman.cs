/*
 * Holds one supplier contact record made of eleven string fields and a DateTime version, and
 * reports every real change to them. Each string setter trims its input and only stores and
 * notifies when the trimmed value differs. A change then sets isModified, raises PropertyChanged
 * with the property name, and raises Changed with the field's flag for an owning list. The
 * IEditableObject methods keep a field-by-field backup between BeginEdit and CancelEdit or
 * EndEdit. Equals compares all twelve fields, while GetHashCode uses only supplierLinkmanId.
 */
using System;
using System.ComponentModel;
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.SupplierLinkman")]
    public class SupplierLinkman : IEditableObject, INotifyPropertyChanged
    {
        private string address;
        private string email;
        private string fax;
        private string linkmanName;
        private string mobile;
        private string position;
        private string postCode;
        private string sexText;
        private string supplierId;
        private string supplierLinkmanId;
        private string tel;
        private DateTime version;
        /// <summary>
        /// Snapshot of the fields from BeginEdit, or null when no edit is open. It is NonSerialized
        /// together with isModified, so serialized data carries neither the snapshot nor the
        /// modified mark.
        /// </summary>
        [NonSerialized]
        private SupplierLinkman bak;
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
        public delegate void ChangedHandler(SupplierLinkman src, EventFlag flag);

        public enum EventFlag : int
        {
            /// <summary>
            /// Every field flag is "Fld" followed by its property name, and OnChange recovers the
            /// property name by cutting off the first three characters. A new field's flag must
            /// keep that pattern, or PropertyChanged will report a wrong name.
            /// </summary>
            BeginEdit,CancelEdit,EndEdit,FldAddress,FldEmail,FldFax,FldLinkmanName,FldMobile,FldPosition,FldPostCode,FldSexText,FldSupplierId,FldSupplierLinkmanId,FldTel,FldVersion
        }

        public event ChangedHandler Changed;
        public event PropertyChangedEventHandler PropertyChanged;

        #region Properties

        public string Address
        {
            get { return address; }
            set
            {
                // Input is normalized before the comparison. Null stays null, and whitespace is
                // cut from both ends, so "  Lee " is stored as "Lee", and "   " becomes an empty
                // string.
                string v = value == null ? null : value.Trim();
                // object.Equals handles null on either side. For example, if address is "Lee" and
                // the value " Lee" arrives, it trims to an equal value, so nothing is stored and
                // no event fires.
                if (!object.Equals(address, v))
                {
                    address = v;
                    OnChange(EventFlag.FldAddress);
                }
            }
        }

        public string Email
        {
            get { return email; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(email, v))
                {
                    email = v;
                    OnChange(EventFlag.FldEmail);
                }
            }
        }

        public string Fax
        {
            get { return fax; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(fax, v))
                {
                    fax = v;
                    OnChange(EventFlag.FldFax);
                }
            }
        }

        public string LinkmanName
        {
            get { return linkmanName; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(linkmanName, v))
                {
                    linkmanName = v;
                    OnChange(EventFlag.FldLinkmanName);
                }
            }
        }

        public string Mobile
        {
            get { return mobile; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(mobile, v))
                {
                    mobile = v;
                    OnChange(EventFlag.FldMobile);
                }
            }
        }

        public string Position
        {
            get { return position; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(position, v))
                {
                    position = v;
                    OnChange(EventFlag.FldPosition);
                }
            }
        }

        public string PostCode
        {
            get { return postCode; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(postCode, v))
                {
                    postCode = v;
                    OnChange(EventFlag.FldPostCode);
                }
            }
        }

        public string SexText
        {
            get { return sexText; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(sexText, v))
                {
                    sexText = v;
                    OnChange(EventFlag.FldSexText);
                }
            }
        }

        public string SupplierId
        {
            get { return supplierId; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(supplierId, v))
                {
                    supplierId = v;
                    OnChange(EventFlag.FldSupplierId);
                }
            }
        }

        public string SupplierLinkmanId
        {
            get { return supplierLinkmanId; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(supplierLinkmanId, v))
                {
                    supplierLinkmanId = v;
                    OnChange(EventFlag.FldSupplierLinkmanId);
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

        public DateTime Version
        {
            get { return version; }
            set
            {
                DateTime v = value;
                // Version is not trimmed. object.Equals boxes both DateTime values and compares
                // them by value, so setting the same instant again raises no FldVersion event.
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
        /// The one-argument form calls the two-argument form and discards the property name.
        /// </summary>
        public bool Verify(out string err)
        {
            String property;
            return Verify(out property, out err);
        }
        /// <summary>
        /// Sets both out parameters to null and returns true for every instance, whatever its field
        /// values are.
        /// </summary>
        public bool Verify(out string property, out string err)
        {
            err = null;
            property = null;
            return true;
        }
        /// <summary>
        /// The clone starts with isModified false, no backup and no event subscribers, because
        /// Copy(src) transfers only the twelve data fields.
        /// </summary>
        public SupplierLinkman Copy()
        {
            SupplierLinkman v = new SupplierLinkman();
            v.Copy(this);
            return v;
        }
        /// <summary>
        /// Assigns the backing fields directly rather than going through the setters. No trimming,
        /// no events and no isModified change happen here, which is why CancelEdit can use it to
        /// restore quietly.
        /// </summary>
        public void Copy(SupplierLinkman src)
        {
            address = src.address;
            email = src.email;
            fax = src.fax;
            linkmanName = src.linkmanName;
            mobile = src.mobile;
            position = src.position;
            postCode = src.postCode;
            sexText = src.sexText;
            supplierId = src.supplierId;
            supplierLinkmanId = src.supplierLinkmanId;
            tel = src.tel;
            version = src.version;
        }

        void IEditableObject.BeginEdit()
        {
            // An open edit is detected by a non-null bak. A repeated BeginEdit keeps the first
            // snapshot, so a later cancel returns to the state from before the first BeginEdit.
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
                // The restored values raise no PropertyChanged, so bound listeners learn of the
                // rollback only from the CancelEdit flag. isModified also stays true if any setter
                // ran during the edit.
                Copy(bak);
                bak = null;
                OnChange(EventFlag.CancelEdit);
            }
        }
        void IEditableObject.EndEdit()
        {
            if (bak != null)
            {
                // The edited values stay in place; only the snapshot is dropped, which closes the
                // edit.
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
            // Changed is raised for the edit flags as well as for field flags. An owning list
            // relies on this to see BeginEdit, EndEdit and CancelEdit.
            if (Changed != null)
                Changed(this, flag);
        }
        #endregion Methods

        #region object override
        /// <summary>
        /// Every field takes part in the comparison, Version included. Two records with the same
        /// supplierLinkmanId but different Version values are therefore not equal.
        /// </summary>
        public override bool Equals(object o)
        {
            if (o == null)
                return false;
            if (!(o is SupplierLinkman))
                return false;
            SupplierLinkman b = o as SupplierLinkman;
            return object.Equals(address, b.address)
                && object.Equals(email, b.email)
                && object.Equals(fax, b.fax)
                && object.Equals(linkmanName, b.linkmanName)
                && object.Equals(mobile, b.mobile)
                && object.Equals(position, b.position)
                && object.Equals(postCode, b.postCode)
                && object.Equals(sexText, b.sexText)
                && object.Equals(supplierId, b.supplierId)
                && object.Equals(supplierLinkmanId, b.supplierLinkmanId)
                && object.Equals(tel, b.tel)
                && object.Equals(version, b.version)
                ;
        }
        /// <summary>
        /// The hash uses only supplierLinkmanId. Equal objects share that id and so share a hash,
        /// while a null id always gives 0.
        /// </summary>
        public override int GetHashCode()
        {
            if (supplierLinkmanId == null)
                return 0;
            return supplierLinkmanId.GetHashCode();
        }
        #endregion object override

    }
}
