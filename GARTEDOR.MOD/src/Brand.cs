/*
 * Holds one brand record as an editable object that reports its own changes, for use with data
 * binding. Every property setter trims strings and ignores a value equal to the current one.
 * Otherwise it stores the value and passes a field flag to OnChange, which sets IsModified, raises
 * PropertyChanged with the property name and then raises Changed. The IEditableObject methods keep
 * a snapshot in bak so an edit can be rolled back through Copy. Verify checks the stored strings
 * against GB18030 byte limits. Equals compares every data field, while hashing uses only brandId.
 */
using System;
using System.ComponentModel;
using System.Text;
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.Brand")]
    public class Brand : IEditableObject, INotifyPropertyChanged
    {
        private string brandId;
        private string brandNo;
        private string brandName;
        private string supplier;
        private string contact;
        private string tel;
        private string eMail;
        private string remark;
        private DateTime version;
        private string brandCode;
        private string companyId;
        private int isValid;
        private string code;
        private string pid;
        /// <summary>
        /// Snapshot taken by BeginEdit and non-null only while an edit is open; like isModified, it
        /// is excluded from serialization.
        /// </summary>
        [NonSerialized]
        private Brand bak;
        [NonSerialized]
        private bool isModified = false;

        /// <summary>
        /// Any field change sets this through OnChange, and nothing in this class clears it;
        /// callers reset it by assigning false.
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
        /// <summary>
        /// Signature of Changed, which BrandList subscribes to so it hears about edit transitions
        /// and field changes of its items.
        /// </summary>
        public delegate void ChangedHandler(Brand src, EventFlag flag);

        /// <summary>
        /// The first three values mark edit transitions. Each Fld value is "Fld" plus a property
        /// name, which OnChange recovers by stripping the prefix, so renaming a property means
        /// renaming its flag too.
        /// </summary>
        public enum EventFlag : int
        {
            BeginEdit,CancelEdit,EndEdit,FldBrandId,FldBrandNo,FldBrandName,FldSupplier,FldContact,FldTel,FldEMail,FldRemark,FldVersion,FldBrandCode,FldCompanyId,FldIsValid,FldCode,FldPid
        }

        public event ChangedHandler Changed;
        public event PropertyChangedEventHandler PropertyChanged;

        #region Properties

        public string BrandId
        {
            get { return brandId; }
            set
            {
                // Trimming happens before the comparison, so assigning " A1 " when the field holds
                // "A1" raises no event and leaves IsModified unchanged; null stays null.
                string v = value == null ? null : value.Trim();
                if (!object.Equals(brandId, v))
                {
                    brandId = v;
                    OnChange(EventFlag.FldBrandId);
                }
            }
        }

        public string BrandNo
        {
            get { return brandNo; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(brandNo, v))
                {
                    brandNo = v;
                    OnChange(EventFlag.FldBrandNo);
                }
            }
        }

        public string BrandName
        {
            get { return brandName; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(brandName, v))
                {
                    brandName = v;
                    OnChange(EventFlag.FldBrandName);
                }
            }
        }

        public string Supplier
        {
            get { return supplier; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(supplier, v))
                {
                    supplier = v;
                    OnChange(EventFlag.FldSupplier);
                }
            }
        }

        public string Contact
        {
            get { return contact; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(contact, v))
                {
                    contact = v;
                    OnChange(EventFlag.FldContact);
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

        public string EMail
        {
            get { return eMail; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(eMail, v))
                {
                    eMail = v;
                    OnChange(EventFlag.FldEMail);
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

        public DateTime Version
        {
            get { return version; }
            set
            {
                DateTime v = value;
                // DateTime compares by value here, so assigning the same instant again raises
                // nothing.
                if (!object.Equals(version, v))
                {
                    version = v;
                    OnChange(EventFlag.FldVersion);
                }
            }
        }

        public string BrandCode
        {
            get { return brandCode; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(brandCode, v))
                {
                    brandCode = v;
                    OnChange(EventFlag.FldBrandCode);
                }
            }
        }

        public string CompanyId
        {
            get { return companyId; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(companyId, v))
                {
                    companyId = v;
                    OnChange(EventFlag.FldCompanyId);
                }
            }
        }

        public int IsValid
        {
            get { return isValid; }
            set
            {
                int v = value;
                if (!object.Equals(isValid, v))
                {
                    isValid = v;
                    OnChange(EventFlag.FldIsValid);
                }
            }
        }

        public string Code
        {
            get { return code; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(code, v))
                {
                    code = v;
                    OnChange(EventFlag.FldCode);
                }
            }
        }

        public string Pid
        {
            get { return pid; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(pid, v))
                {
                    pid = v;
                    OnChange(EventFlag.FldPid);
                }
            }
        }

        #endregion Properties

        #region Methods

        /// <summary>
        /// For callers that only need the message; the name of the failing property is discarded.
        /// </summary>
        public bool Verify(out string err)
        {
            String property;
            return Verify(out property, out err);
        }
        public bool Verify(out string property, out string err)
        {
            // Limits count GB18030 bytes, not characters. A common Chinese character takes two
            // bytes, so a brand name of 25 such characters (50 bytes) passes and one of 26 (52
            // bytes) fails, while 50 ASCII letters pass.
            Encoding goggo = Encoding.GetEncoding("GB18030");
            // Checks run in field order and stop at the first overflow, so each call reports at
            // most one error. Null fields always pass, and brandCode, code and pid are never
            // checked.
            if (brandId != null)
                if (goggo.GetByteCount(brandId) > 36)
                {
                    err = "brand_id 长度溢出";
                    property = "BrandId";
                    return false;
                }
            if (brandNo != null)
                if (goggo.GetByteCount(brandNo) > 20)
                {
                    err = "brand_no 长度溢出";
                    property = "BrandNo";
                    return false;
                }
            if (brandName != null)
                if (goggo.GetByteCount(brandName) > 50)
                {
                    err = "brand_name 长度溢出";
                    property = "BrandName";
                    return false;
                }
            if (supplier != null)
                if (goggo.GetByteCount(supplier) > 200)
                {
                    err = "supplier 长度溢出";
                    property = "Supplier";
                    return false;
                }
            if (contact != null)
                if (goggo.GetByteCount(contact) > 50)
                {
                    err = "contact 长度溢出";
                    property = "Contact";
                    return false;
                }
            if (tel != null)
                if (goggo.GetByteCount(tel) > 50)
                {
                    err = "tel 长度溢出";
                    property = "Tel";
                    return false;
                }
            if (eMail != null)
                if (goggo.GetByteCount(eMail) > 50)
                {
                    err = "e_mail 长度溢出";
                    property = "EMail";
                    return false;
                }
            if (remark != null)
                if (goggo.GetByteCount(remark) > 300)
                {
                    err = "remark 长度溢出";
                    property = "Remark";
                    return false;
                }
            if (companyId != null)
                if (goggo.GetByteCount(companyId) > 36)
                {
                    err = "company_id 长度溢出";
                    property = "CompanyId";
                    return false;
                }

            // On success both outputs are null, so callers can test either one.
            err = null;
            property = null;
            return true;
        }
        /// <summary>
        /// The new instance has no event subscribers, no snapshot and IsModified false, because
        /// Copy(Brand) assigns only the data fields.
        /// </summary>
        public Brand Copy()
        {
            Brand v = new Brand();
            v.Copy(this);
            return v;
        }
        /// <summary>
        /// Assigns fields directly and bypasses the setters, so no trimming is applied and neither
        /// PropertyChanged nor Changed fires. src must not be null.
        /// </summary>
        public void Copy(Brand src)
        {
            brandId = src.brandId;
            brandNo = src.brandNo;
            brandName = src.brandName;
            supplier = src.supplier;
            contact = src.contact;
            tel = src.tel;
            eMail = src.eMail;
            remark = src.remark;
            version = src.version;
            brandCode = src.brandCode;
            companyId = src.companyId;
            isValid = src.isValid;
            code = src.code;
            pid = src.pid;
        }

        /// <summary>
        /// A second BeginEdit while bak exists is ignored, so nested calls keep the first snapshot
        /// and one CancelEdit restores the state from the outermost start.
        /// </summary>
        void IEditableObject.BeginEdit()
        {
            if (bak == null)
            {
                bak = Copy();
                OnChange(EventFlag.BeginEdit);
            }
        }
        /// <summary>
        /// Restores every field in one Copy, which raises no per-field events; listeners get only
        /// the CancelEdit flag, and IsModified keeps whatever value the edits set.
        /// </summary>
        void IEditableObject.CancelEdit()
        {
            if (bak != null)
            {
                Copy(bak);
                bak = null;
                OnChange(EventFlag.CancelEdit);
            }
        }
        /// <summary>
        /// Commits by discarding the snapshot, since the edited values already sit in the fields;
        /// with no open edit it does nothing and raises no event.
        /// </summary>
        void IEditableObject.EndEdit()
        {
            if (bak != null)
            {
                bak = null;
                OnChange(EventFlag.EndEdit);
            }
        }
        /// <summary>
        /// Edit flags skip IsModified and PropertyChanged but still reach Changed, which is how
        /// BrandList sees them. For a field flag such as FldBrandName, Substring(3) yields
        /// "BrandName", which matches the property name binding clients expect.
        /// </summary>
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
        /// <summary>
        /// Any non-null Brand, including a subclass instance, whose fourteen data fields all match
        /// counts as equal; bak, isModified and event subscribers are ignored.
        /// </summary>
        public override bool Equals(object o)
        {
            if (o == null)
                return false;
            if (!(o is Brand))
                return false;
            Brand b = o as Brand;
            return object.Equals(brandId, b.brandId)
                && object.Equals(brandNo, b.brandNo)
                && object.Equals(brandName, b.brandName)
                && object.Equals(supplier, b.supplier)
                && object.Equals(contact, b.contact)
                && object.Equals(tel, b.tel)
                && object.Equals(eMail, b.eMail)
                && object.Equals(remark, b.remark)
                && object.Equals(version, b.version)
                && object.Equals(brandCode, b.brandCode)
                && object.Equals(companyId, b.companyId)
                && object.Equals(isValid, b.isValid)
                && object.Equals(code, b.code)
                && object.Equals(pid, b.pid)
                ;
        }
        /// <summary>
        /// Hashing on brandId alone stays consistent with Equals, since equal objects share
        /// brandId, and a null id hashes to 0. Changing BrandId while the object sits in a
        /// hash-based collection makes it unfindable there.
        /// </summary>
        public override int GetHashCode()
        {
            if (brandId == null)
                return 0;
            return brandId.GetHashCode();
        }
        #endregion object override

    }
}
