/*
 * Holds one user record of contact, machine and trial fields, trimming each string as it is set
 * and reporting every real change through isModified, PropertyChanged and the Changed event with a
 * flag for each field. BeginEdit, CancelEdit and EndEdit can be reached only through
 * IEditableObject. They keep a snapshot in bak so a cancelled edit puts all twenty fields back,
 * and they announce each step on Changed for TryappUserInfoList to act on. Copy and Equals go over
 * all twenty fields, GetHashCode uses only userId, and Verify accepts every record.
 */
using System;
using System.ComponentModel;
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.TryappUserInfo")]
    public class TryappUserInfo : IEditableObject, INotifyPropertyChanged
    {
        private string address;
        private string comp;
        private string createdBy;
        private DateTime createdTime;
        private string email;
        private string host;
        private string mac;
        private string mobile1;
        private string mobile2;
        private string oemProductId;
        private string operationCategories;
        private string qq;
        private string remark;
        private string sex;
        private string tel1;
        private string tel2;
        private DateTime tryAppDate;
        private string userId;
        private string userName;
        private DateTime version;
        [NonSerialized]
        private TryappUserInfo bak;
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
        public delegate void ChangedHandler(TryappUserInfo src, EventFlag flag);

        public enum EventFlag : int
        {
            /// <summary>
            /// The first three values are edit steps; every other value is "Fld" followed by the
            /// exact property name, which OnChange needs to build PropertyChanged names.
            /// </summary>
            BeginEdit,CancelEdit,EndEdit,FldAddress,FldComp,FldCreatedBy,FldCreatedTime,FldEmail,FldHost,FldMac,FldMobile1,FldMobile2,FldOemProductId,FldOperationCategories,FldQq,FldRemark,FldSex,FldTel1,FldTel2,FldTryAppDate,FldUserId,FldUserName,FldVersion
        }

        public event ChangedHandler Changed;
        public event PropertyChangedEventHandler PropertyChanged;

        #region Properties

        public string Address
        {
            get { return address; }
            set
            {
                // Trimming happens before the comparison, so assigning "  x  " when Address is
                // already "x" fires no event.
                string v = value == null ? null : value.Trim();
                if (!object.Equals(address, v))
                {
                    address = v;
                    OnChange(EventFlag.FldAddress);
                }
            }
        }

        public string Comp
        {
            get { return comp; }
            set
            {
                // A blank string trims to an empty string, which does not equal null, so switching
                // between null and "   " still counts as a change.
                string v = value == null ? null : value.Trim();
                if (!object.Equals(comp, v))
                {
                    comp = v;
                    OnChange(EventFlag.FldComp);
                }
            }
        }

        public string CreatedBy
        {
            get { return createdBy; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(createdBy, v))
                {
                    createdBy = v;
                    OnChange(EventFlag.FldCreatedBy);
                }
            }
        }

        public DateTime CreatedTime
        {
            get { return createdTime; }
            set
            {
                // DateTime values are not trimmed. object.Equals compares their ticks, so two
                // times that differ only in Kind count as equal and raise nothing.
                DateTime v = value;
                if (!object.Equals(createdTime, v))
                {
                    createdTime = v;
                    OnChange(EventFlag.FldCreatedTime);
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

        public string Host
        {
            get { return host; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(host, v))
                {
                    host = v;
                    OnChange(EventFlag.FldHost);
                }
            }
        }

        public string Mac
        {
            get { return mac; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(mac, v))
                {
                    mac = v;
                    OnChange(EventFlag.FldMac);
                }
            }
        }

        public string Mobile1
        {
            get { return mobile1; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(mobile1, v))
                {
                    mobile1 = v;
                    OnChange(EventFlag.FldMobile1);
                }
            }
        }

        public string Mobile2
        {
            get { return mobile2; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(mobile2, v))
                {
                    mobile2 = v;
                    OnChange(EventFlag.FldMobile2);
                }
            }
        }

        public string OemProductId
        {
            get { return oemProductId; }
            set
            {
                // Each setter passes its own flag; a flag from another field here would send that
                // other property's name in PropertyChanged.
                string v = value == null ? null : value.Trim();
                if (!object.Equals(oemProductId, v))
                {
                    oemProductId = v;
                    OnChange(EventFlag.FldOemProductId);
                }
            }
        }

        public string OperationCategories
        {
            get { return operationCategories; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(operationCategories, v))
                {
                    operationCategories = v;
                    OnChange(EventFlag.FldOperationCategories);
                }
            }
        }

        public string Qq
        {
            get { return qq; }
            set
            {
                // As in every string setter, a null value skips Trim and is stored as null.
                string v = value == null ? null : value.Trim();
                if (!object.Equals(qq, v))
                {
                    qq = v;
                    OnChange(EventFlag.FldQq);
                }
            }
        }

        public string Remark
        {
            get { return remark; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(remark, v))
                {
                    remark = v;
                    OnChange(EventFlag.FldRemark);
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

        public string Tel1
        {
            get { return tel1; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(tel1, v))
                {
                    tel1 = v;
                    OnChange(EventFlag.FldTel1);
                }
            }
        }

        public string Tel2
        {
            get { return tel2; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(tel2, v))
                {
                    tel2 = v;
                    OnChange(EventFlag.FldTel2);
                }
            }
        }

        public DateTime TryAppDate
        {
            get { return tryAppDate; }
            set
            {
                // A new record starts at default(DateTime), so assigning DateTime.MinValue to it
                // raises nothing and leaves isModified false.
                DateTime v = value;
                if (!object.Equals(tryAppDate, v))
                {
                    tryAppDate = v;
                    OnChange(EventFlag.FldTryAppDate);
                }
            }
        }

        public string UserId
        {
            get { return userId; }
            set
            {
                // UserId also drives GetHashCode, so changing it changes the record's hash.
                string v = value == null ? null : value.Trim();
                if (!object.Equals(userId, v))
                {
                    userId = v;
                    OnChange(EventFlag.FldUserId);
                }
            }
        }

        public string UserName
        {
            get { return userName; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(userName, v))
                {
                    userName = v;
                    OnChange(EventFlag.FldUserName);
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
            // Throws away the property name and returns only the result and message from the
            // overload with two outputs.
            String property;
            return Verify(out property, out err);
        }
        public bool Verify(out string property, out string err)
        {
            // The outputs are cleared before returning; with no checks here, every record passes
            // with a null property and err.
            err = null;
            property = null;
            return true;
        }
        public TryappUserInfo Copy()
        {
            TryappUserInfo v = new TryappUserInfo();
            v.Copy(this);
            return v;
        }
        /// <summary>
        /// Assigns field by field and skips the setters: no trimming, no events and no change to
        /// isModified on this object.
        /// </summary>
        public void Copy(TryappUserInfo src)
        {
            address = src.address;
            comp = src.comp;
            createdBy = src.createdBy;
            createdTime = src.createdTime;
            email = src.email;
            host = src.host;
            mac = src.mac;
            mobile1 = src.mobile1;
            mobile2 = src.mobile2;
            oemProductId = src.oemProductId;
            operationCategories = src.operationCategories;
            qq = src.qq;
            remark = src.remark;
            sex = src.sex;
            tel1 = src.tel1;
            tel2 = src.tel2;
            tryAppDate = src.tryAppDate;
            userId = src.userId;
            userName = src.userName;
            version = src.version;
        }

        void IEditableObject.BeginEdit()
        {
            if (bak == null)
            {
                // Only the first BeginEdit takes a snapshot and raises BeginEdit; repeated calls
                // before EndEdit or CancelEdit keep the first snapshot.
                bak = Copy();
                OnChange(EventFlag.BeginEdit);
            }
        }
        void IEditableObject.CancelEdit()
        {
            if (bak != null)
            {
                // Copies all twenty fields back silently, so PropertyChanged is not raised for the
                // restored values and isModified stays as the edit left it.
                Copy(bak);
                bak = null;
                OnChange(EventFlag.CancelEdit);
            }
        }
        void IEditableObject.EndEdit()
        {
            if (bak != null)
            {
                // Dropping the snapshot keeps the edited values; a later CancelEdit does nothing
                // until a new BeginEdit.
                bak = null;
                OnChange(EventFlag.EndEdit);
            }
        }
        protected void OnChange(EventFlag flag)
        {
            // The edit-step flags skip isModified and PropertyChanged but still reach Changed
            // below.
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
            // Changed is raised last, after isModified and PropertyChanged, so its handlers see
            // the record already marked.
            if (Changed != null)
                Changed(this, flag);
        }
        #endregion Methods

        #region object override
        public override bool Equals(object o)
        {
            if (o == null)
                return false;
            if (!(o is TryappUserInfo))
                return false;
            TryappUserInfo b = o as TryappUserInfo;
            // The DateTime fields are compared with object.Equals as well, so they match on ticks
            // alone.
            return object.Equals(address, b.address)
                && object.Equals(comp, b.comp)
                && object.Equals(createdBy, b.createdBy)
                && object.Equals(createdTime, b.createdTime)
                && object.Equals(email, b.email)
                && object.Equals(host, b.host)
                && object.Equals(mac, b.mac)
                && object.Equals(mobile1, b.mobile1)
                && object.Equals(mobile2, b.mobile2)
                && object.Equals(oemProductId, b.oemProductId)
                && object.Equals(operationCategories, b.operationCategories)
                && object.Equals(qq, b.qq)
                && object.Equals(remark, b.remark)
                && object.Equals(sex, b.sex)
                && object.Equals(tel1, b.tel1)
                && object.Equals(tel2, b.tel2)
                && object.Equals(tryAppDate, b.tryAppDate)
                && object.Equals(userId, b.userId)
                && object.Equals(userName, b.userName)
                && object.Equals(version, b.version)
                ;
        }
        public override int GetHashCode()
        {
            // A null userId hashes to 0; because equal records share a userId, equal objects
            // always get equal hashes.
            if (userId == null)
                return 0;
            return userId.GetHashCode();
        }
        #endregion object override

    }
}
