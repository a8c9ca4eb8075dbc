/*
 * Holds one customer contact's text fields and a timestamp, and reports every real change through
 * both a Changed event carrying an EventFlag and the standard PropertyChanged event. Each setter
 * trims strings and calls OnChange only when the stored value actually differs, which also sets
 * IsModified. The IEditableObject methods keep a field-by-field snapshot in bak between BeginEdit
 * and EndEdit or CancelEdit, and CancelEdit puts the snapshot back through Copy. Equality compares
 * every field, while the hash uses only contactId.
 */
using System;
using System.ComponentModel;
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.CustomerContact")]
    public class CustomerContact : IEditableObject, INotifyPropertyChanged
    {
        private string address;
        private string appellation;
        private string contactId;
        private string contactName;
        private string customerId;
        private string email;
        private string fax;
        private string mobile;
        private string position;
        private string postCode;
        private string sex;
        private string sexText;
        private string tel;
        private DateTime version;
        /// <summary>
        /// bak and isModified are per-instance session state; [NonSerialized] keeps them out of
        /// serialization that honours the attribute, and Copy never carries them either.
        /// </summary>
        [NonSerialized]
        private CustomerContact bak;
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
        /// <summary>
        /// Subscribers receive the sender and the flag; the list classes use the flag to tell
        /// edit-cycle notices apart from field changes.
        /// </summary>
        public delegate void ChangedHandler(CustomerContact src, EventFlag flag);

        /// <summary>
        /// Field flags are named "Fld" followed by the property name; OnChange cuts the first three
        /// characters to build the PropertyChanged name, so any new field flag must keep this
        /// pattern.
        /// </summary>
        public enum EventFlag : int
        {
            BeginEdit,CancelEdit,EndEdit,FldAddress,FldAppellation,FldContactId,FldContactName,FldCustomerId,FldEmail,FldFax,FldMobile,FldPosition,FldPostCode,FldSex,FldSexText,FldTel,FldVersion
        }

        public event ChangedHandler Changed;
        public event PropertyChangedEventHandler PropertyChanged;

        #region Properties

        public string Address
        {
            get { return address; }
            set
            {
                // Trimming happens before the comparison, so storing "  abc " over "abc" counts as
                // no change and raises nothing; null stays null and is not turned into an empty
                // string.
                string v = value == null ? null : value.Trim();
                if (!object.Equals(address, v))
                {
                    address = v;
                    OnChange(EventFlag.FldAddress);
                }
            }
        }

        public string Appellation
        {
            get { return appellation; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(appellation, v))
                {
                    appellation = v;
                    OnChange(EventFlag.FldAppellation);
                }
            }
        }

        public string ContactId
        {
            get { return contactId; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(contactId, v))
                {
                    contactId = v;
                    OnChange(EventFlag.FldContactId);
                }
            }
        }

        public string ContactName
        {
            get { return contactName; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(contactName, v))
                {
                    contactName = v;
                    OnChange(EventFlag.FldContactName);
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

        public string Sex
        {
            get { return sex; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(sex, v))
                {
                    sex = v;
                    OnChange(EventFlag.FldSex);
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
                // DateTime is compared by value through object.Equals, so assigning the same
                // instant again raises no event.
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

        /// <summary>
        /// Delegates to the two-output overload and drops the property name.
        /// </summary>
        public bool Verify(out string err)
        {
            String property;
            return Verify(out property, out err);
        }
        /// <summary>
        /// Accepts every state: it always returns true with both outputs set to null.
        /// </summary>
        public bool Verify(out string property, out string err)
        {
            err = null;
            property = null;
            return true;
        }
        public CustomerContact Copy()
        {
            // The new instance starts with isModified false and no snapshot, since only the data
            // fields are copied into it.
            CustomerContact v = new CustomerContact();
            v.Copy(this);
            return v;
        }
        /// <summary>
        /// Assigns fields directly, bypassing the setters, so no Changed or PropertyChanged event
        /// fires and isModified keeps its value; a null src throws NullReferenceException.
        /// </summary>
        public void Copy(CustomerContact src)
        {
            address = src.address;
            appellation = src.appellation;
            contactId = src.contactId;
            contactName = src.contactName;
            customerId = src.customerId;
            email = src.email;
            fax = src.fax;
            mobile = src.mobile;
            position = src.position;
            postCode = src.postCode;
            sex = src.sex;
            sexText = src.sexText;
            tel = src.tel;
            version = src.version;
        }

        void IEditableObject.BeginEdit()
        {
            // Only the first BeginEdit takes a snapshot; repeated calls before EndEdit or
            // CancelEdit keep the original snapshot and raise nothing.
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
                // Restores every field from the snapshot without per-field events; isModified
                // stays as the edits set it, and only the CancelEdit flag tells listeners to
                // reread the values.
                Copy(bak);
                bak = null;
                OnChange(EventFlag.CancelEdit);
            }
        }
        void IEditableObject.EndEdit()
        {
            if (bak != null)
            {
                // Commits by dropping the snapshot, since the fields already hold the edited
                // values; with no open edit this method does nothing.
                bak = null;
                OnChange(EventFlag.EndEdit);
            }
        }
        protected void OnChange(EventFlag flag)
        {
            switch (flag)
            {
                // Edit-cycle flags skip the modified mark and PropertyChanged, but they still
                // reach Changed below.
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
            // Changed is raised for every flag, after PropertyChanged when the flag is a field
            // flag.
            if (Changed != null)
                Changed(this, flag);
        }
        #endregion Methods

        #region object override
        public override bool Equals(object o)
        {
            if (o == null)
                return false;
            // The is-check also admits subclasses, whose equality then rests only on the fields
            // declared here.
            if (!(o is CustomerContact))
                return false;
            CustomerContact b = o as CustomerContact;
            return object.Equals(address, b.address)
                && object.Equals(appellation, b.appellation)
                && object.Equals(contactId, b.contactId)
                && object.Equals(contactName, b.contactName)
                && object.Equals(customerId, b.customerId)
                && object.Equals(email, b.email)
                && object.Equals(fax, b.fax)
                && object.Equals(mobile, b.mobile)
                && object.Equals(position, b.position)
                && object.Equals(postCode, b.postCode)
                && object.Equals(sex, b.sex)
                && object.Equals(sexText, b.sexText)
                && object.Equals(tel, b.tel)
                && object.Equals(version, b.version)
                ;
        }
        /// <summary>
        /// Hashing only contactId stays consistent with Equals, because contacts that are equal
        /// always share a contactId; all contacts with a null id hash to 0.
        /// </summary>
        public override int GetHashCode()
        {
            if (contactId == null)
                return 0;
            return contactId.GetHashCode();
        }
        #endregion object override

    }
}
