/*
 * Holds one company record of 28 columns and tracks its edits and changes. Each property setter
 * trims strings (value types are stored as given), ignores writes equal to the current value, and
 * otherwise calls OnChange. OnChange marks the object modified, raises PropertyChanged with the
 * property name and then raises Changed. Verify measures most string fields in GB18030 bytes and
 * stops at the first one that is too long, returning its property name and a message naming the
 * column. The IEditableObject methods snapshot every field into bak so CancelEdit can roll the
 * whole record back in one step.
 */
using System;
using System.ComponentModel;
using System.Text;
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.Company")]
    public class Company : IEditableObject, INotifyPropertyChanged
    {
        private string comId;
        private string comNo;
        private string comName;
        private string comDesc;
        private string coperater;
        private string phone;
        private string address;
        private string zipcode;
        private string fax;
        private string eMail;
        private string website;
        private string remark;
        private string createdBy;
        private DateTime createdTime;
        private string updatedBy;
        private DateTime updatedTime;
        private DateTime version;
        private string parentId;
        private string insideId;
        private string refCustomerId;
        private string billPrefix;
        private string smallBillTitle;
        private int isValid;
        private DateTime refreshPriceTime;
        private string customerNameOfCu;
        private string email;
        private bool isNew;
        private string oriName;
        [NonSerialized]
        private Company bak;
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
        public delegate void ChangedHandler(Company src, EventFlag flag);

        public enum EventFlag : int
        {
            /// <summary>
            /// Each Fld name must be "Fld" plus the exact property name, because OnChange builds
            /// the PropertyChanged name by cutting the first three characters.
            /// </summary>
            BeginEdit,CancelEdit,EndEdit,FldComId,FldComNo,FldComName,FldComDesc,FldCoperater,FldPhone,FldAddress,FldZipcode,FldFax,FldEMail,FldWebsite,FldRemark,FldCreatedBy,FldCreatedTime,FldUpdatedBy,FldUpdatedTime,FldVersion,FldParentId,FldInsideId,FldRefCustomerId,FldBillPrefix,FldSmallBillTitle,FldIsValid,FldRefreshPriceTime,FldCustomerNameOfCu,FldEmail,FldIsNew,FldOriName
        }

        public event ChangedHandler Changed;
        public event PropertyChangedEventHandler PropertyChanged;

        #region Properties

        public string ComId
        {
            get { return comId; }
            set
            {
                // Outer spaces are dropped before the compare, so setting " C001 " over "C001" is
                // a no-op; null is kept as null.
                string v = value == null ? null : value.Trim();
                if (!object.Equals(comId, v))
                {
                    comId = v;
                    OnChange(EventFlag.FldComId);
                }
            }
        }

        public string ComNo
        {
            get { return comNo; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(comNo, v))
                {
                    comNo = v;
                    OnChange(EventFlag.FldComNo);
                }
            }
        }

        public string ComName
        {
            get { return comName; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(comName, v))
                {
                    comName = v;
                    OnChange(EventFlag.FldComName);
                }
            }
        }

        public string ComDesc
        {
            get { return comDesc; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(comDesc, v))
                {
                    comDesc = v;
                    OnChange(EventFlag.FldComDesc);
                }
            }
        }

        public string Coperater
        {
            get { return coperater; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(coperater, v))
                {
                    coperater = v;
                    OnChange(EventFlag.FldCoperater);
                }
            }
        }

        public string Phone
        {
            get { return phone; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(phone, v))
                {
                    phone = v;
                    OnChange(EventFlag.FldPhone);
                }
            }
        }

        public string Address
        {
            get { return address; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(address, v))
                {
                    address = v;
                    OnChange(EventFlag.FldAddress);
                }
            }
        }

        public string Zipcode
        {
            get { return zipcode; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(zipcode, v))
                {
                    zipcode = v;
                    OnChange(EventFlag.FldZipcode);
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

        /// <summary>
        /// EMail and Email are separate properties with separate fields and flags; setting one
        /// never updates the other.
        /// </summary>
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

        public string Website
        {
            get { return website; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(website, v))
                {
                    website = v;
                    OnChange(EventFlag.FldWebsite);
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
                // DateTime values are compared by their ticks, so a value differing only in Kind
                // counts as equal and raises nothing.
                DateTime v = value;
                if (!object.Equals(createdTime, v))
                {
                    createdTime = v;
                    OnChange(EventFlag.FldCreatedTime);
                }
            }
        }

        public string UpdatedBy
        {
            get { return updatedBy; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(updatedBy, v))
                {
                    updatedBy = v;
                    OnChange(EventFlag.FldUpdatedBy);
                }
            }
        }

        public DateTime UpdatedTime
        {
            get { return updatedTime; }
            set
            {
                DateTime v = value;
                if (!object.Equals(updatedTime, v))
                {
                    updatedTime = v;
                    OnChange(EventFlag.FldUpdatedTime);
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

        public string ParentId
        {
            get { return parentId; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(parentId, v))
                {
                    parentId = v;
                    OnChange(EventFlag.FldParentId);
                }
            }
        }

        public string InsideId
        {
            get { return insideId; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(insideId, v))
                {
                    insideId = v;
                    OnChange(EventFlag.FldInsideId);
                }
            }
        }

        public string RefCustomerId
        {
            get { return refCustomerId; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(refCustomerId, v))
                {
                    refCustomerId = v;
                    OnChange(EventFlag.FldRefCustomerId);
                }
            }
        }

        public string BillPrefix
        {
            get { return billPrefix; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(billPrefix, v))
                {
                    billPrefix = v;
                    OnChange(EventFlag.FldBillPrefix);
                }
            }
        }

        public string SmallBillTitle
        {
            get { return smallBillTitle; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(smallBillTitle, v))
                {
                    smallBillTitle = v;
                    OnChange(EventFlag.FldSmallBillTitle);
                }
            }
        }

        public int IsValid
        {
            get { return isValid; }
            set
            {
                // A plain int with no range check; any change, including to 0, raises FldIsValid.
                int v = value;
                if (!object.Equals(isValid, v))
                {
                    isValid = v;
                    OnChange(EventFlag.FldIsValid);
                }
            }
        }

        public DateTime RefreshPriceTime
        {
            get { return refreshPriceTime; }
            set
            {
                // Like the other DateTime setters, this one does no conversion: the value is
                // stored exactly as given.
                DateTime v = value;
                if (!object.Equals(refreshPriceTime, v))
                {
                    refreshPriceTime = v;
                    OnChange(EventFlag.FldRefreshPriceTime);
                }
            }
        }

        public string CustomerNameOfCu
        {
            get { return customerNameOfCu; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(customerNameOfCu, v))
                {
                    customerNameOfCu = v;
                    OnChange(EventFlag.FldCustomerNameOfCu);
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

        public bool IsNew
        {
            get { return isNew; }
            set
            {
                // Flipping this bool raises FldIsNew and sets isModified like any other field.
                bool v = value;
                if (!object.Equals(isNew, v))
                {
                    isNew = v;
                    OnChange(EventFlag.FldIsNew);
                }
            }
        }

        public string OriName
        {
            get { return oriName; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(oriName, v))
                {
                    oriName = v;
                    OnChange(EventFlag.FldOriName);
                }
            }
        }

        #endregion Properties

        #region Methods

        /// <summary>
        /// Discards which property failed and returns only the message.
        /// </summary>
        public bool Verify(out string err)
        {
            String property;
            return Verify(out property, out err);
        }
        public bool Verify(out string property, out string err)
        {
            // Lengths are counted in GB18030 bytes, not characters. ASCII takes one byte and
            // common Chinese characters two, so 20 Chinese characters in comId count as 40 and
            // exceed its limit of 36.
            Encoding goggo = Encoding.GetEncoding("GB18030");
            // Null fields are skipped, so an unset value always passes; an empty string has zero
            // bytes and passes too.
            if (comId != null)
                if (goggo.GetByteCount(comId) > 36)
                {
                    // err carries the snake_case column name, and property gives the C# property
                    // name a caller can use to point at the field.
                    err = "com_id 长度溢出";
                    property = "ComId";
                    return false;
                }
            // Checks run in this fixed order and return at the first failure. Only one problem is
            // reported per call even when several fields are too long.
            if (comNo != null)
                if (goggo.GetByteCount(comNo) > 20)
                {
                    err = "com_no 长度溢出";
                    property = "ComNo";
                    return false;
                }
            if (comName != null)
                if (goggo.GetByteCount(comName) > 200)
                {
                    // comName allows 200 bytes, which is about 100 common Chinese characters or
                    // 200 ASCII ones.
                    err = "com_name 长度溢出";
                    property = "ComName";
                    return false;
                }
            if (comDesc != null)
                if (goggo.GetByteCount(comDesc) > 200)
                {
                    err = "com_desc 长度溢出";
                    property = "ComDesc";
                    return false;
                }
            if (coperater != null)
                if (goggo.GetByteCount(coperater) > 50)
                {
                    err = "coperater 长度溢出";
                    property = "Coperater";
                    return false;
                }
            // phone, address, zipcode, fax, eMail and website share a 50-byte cap.
            if (phone != null)
                if (goggo.GetByteCount(phone) > 50)
                {
                    err = "phone 长度溢出";
                    property = "Phone";
                    return false;
                }
            if (address != null)
                if (goggo.GetByteCount(address) > 50)
                {
                    err = "address 长度溢出";
                    property = "Address";
                    return false;
                }
            if (zipcode != null)
                if (goggo.GetByteCount(zipcode) > 50)
                {
                    err = "zipcode 长度溢出";
                    property = "Zipcode";
                    return false;
                }
            if (fax != null)
                if (goggo.GetByteCount(fax) > 50)
                {
                    err = "fax 长度溢出";
                    property = "Fax";
                    return false;
                }
            if (eMail != null)
                if (goggo.GetByteCount(eMail) > 50)
                {
                    err = "e_mail 长度溢出";
                    property = "EMail";
                    return false;
                }
            if (website != null)
                if (goggo.GetByteCount(website) > 50)
                {
                    err = "website 长度溢出";
                    property = "Website";
                    return false;
                }
            // remark has the largest limit, 500 bytes.
            if (remark != null)
                if (goggo.GetByteCount(remark) > 500)
                {
                    err = "remark 长度溢出";
                    property = "Remark";
                    return false;
                }
            // createdBy and updatedBy are capped at 36 bytes like the Id fields; their DateTime
            // partners are not checked.
            if (createdBy != null)
                if (goggo.GetByteCount(createdBy) > 36)
                {
                    err = "created_by 长度溢出";
                    property = "CreatedBy";
                    return false;
                }
            if (updatedBy != null)
                if (goggo.GetByteCount(updatedBy) > 36)
                {
                    err = "updated_by 长度溢出";
                    property = "UpdatedBy";
                    return false;
                }
            if (parentId != null)
                if (goggo.GetByteCount(parentId) > 36)
                {
                    err = "parent_id 长度溢出";
                    property = "ParentId";
                    return false;
                }
            // insideId allows 40 bytes, unlike the 36 used for the other Id fields.
            if (insideId != null)
                if (goggo.GetByteCount(insideId) > 40)
                {
                    err = "inside_id 长度溢出";
                    property = "InsideId";
                    return false;
                }
            if (refCustomerId != null)
                if (goggo.GetByteCount(refCustomerId) > 36)
                {
                    err = "ref_customer_id 长度溢出";
                    property = "RefCustomerId";
                    return false;
                }
            // billPrefix has the tightest limit, 10 bytes: five common Chinese characters or ten
            // ASCII ones.
            if (billPrefix != null)
                if (goggo.GetByteCount(billPrefix) > 10)
                {
                    err = "bill_prefix 长度溢出";
                    property = "BillPrefix";
                    return false;
                }
            // smallBillTitle allows 100 bytes, so 50 common Chinese characters.
            if (smallBillTitle != null)
                if (goggo.GetByteCount(smallBillTitle) > 100)
                {
                    err = "small_bill_title 长度溢出";
                    property = "SmallBillTitle";
                    return false;
                }

            // Reached only when every checked field fits. customerNameOfCu, email, oriName and the
            // non-string fields are not length-checked here.
            err = null;
            property = null;
            return true;
        }
        /// <summary>
        /// Returns a new instance holding the same field values. The new object has no subscribers
        /// and no bak, and its isModified is false.
        /// </summary>
        public Company Copy()
        {
            Company v = new Company();
            v.Copy(this);
            return v;
        }
        /// <summary>
        /// Field-by-field assignment bypasses the setters, so values are neither trimmed nor
        /// compared and no event is raised. bak and isModified are left as they were on this
        /// instance.
        /// </summary>
        public void Copy(Company src)
        {
            comId = src.comId;
            comNo = src.comNo;
            comName = src.comName;
            comDesc = src.comDesc;
            coperater = src.coperater;
            phone = src.phone;
            address = src.address;
            zipcode = src.zipcode;
            fax = src.fax;
            eMail = src.eMail;
            website = src.website;
            remark = src.remark;
            createdBy = src.createdBy;
            createdTime = src.createdTime;
            updatedBy = src.updatedBy;
            updatedTime = src.updatedTime;
            version = src.version;
            parentId = src.parentId;
            insideId = src.insideId;
            refCustomerId = src.refCustomerId;
            billPrefix = src.billPrefix;
            smallBillTitle = src.smallBillTitle;
            isValid = src.isValid;
            refreshPriceTime = src.refreshPriceTime;
            customerNameOfCu = src.customerNameOfCu;
            email = src.email;
            isNew = src.isNew;
            oriName = src.oriName;
        }

        void IEditableObject.BeginEdit()
        {
            // Only the first BeginEdit of an edit takes the snapshot; later calls are ignored
            // until EndEdit or CancelEdit.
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
                // All fields return to the snapshot at once. Subscribers see a single CancelEdit
                // rather than one event per restored field, and PropertyChanged is not raised.
                Copy(bak);
                bak = null;
                OnChange(EventFlag.CancelEdit);
            }
        }
        void IEditableObject.EndEdit()
        {
            if (bak != null)
            {
                // Committing only discards the snapshot. The values set during the edit stay, and
                // isModified keeps whatever those setters set.
                bak = null;
                OnChange(EventFlag.EndEdit);
            }
        }
        protected void OnChange(EventFlag flag)
        {
            // Field flags mark the record modified and raise PropertyChanged with the flag name
            // minus its first three characters, so FldRefreshPriceTime gives "RefreshPriceTime".
            // The three edit flags skip both steps. Changed is raised for every flag, after
            // PropertyChanged.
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
            if (o == null)
                return false;
            if (!(o is Company))
                return false;
            Company b = o as Company;
            // Two records are equal only when all 28 stored fields match, strings by content and
            // DateTimes by value. isModified and bak are ignored.
            return object.Equals(comId, b.comId)
                && object.Equals(comNo, b.comNo)
                && object.Equals(comName, b.comName)
                && object.Equals(comDesc, b.comDesc)
                && object.Equals(coperater, b.coperater)
                && object.Equals(phone, b.phone)
                && object.Equals(address, b.address)
                && object.Equals(zipcode, b.zipcode)
                && object.Equals(fax, b.fax)
                && object.Equals(eMail, b.eMail)
                && object.Equals(website, b.website)
                && object.Equals(remark, b.remark)
                && object.Equals(createdBy, b.createdBy)
                && object.Equals(createdTime, b.createdTime)
                && object.Equals(updatedBy, b.updatedBy)
                && object.Equals(updatedTime, b.updatedTime)
                && object.Equals(version, b.version)
                && object.Equals(parentId, b.parentId)
                && object.Equals(insideId, b.insideId)
                && object.Equals(refCustomerId, b.refCustomerId)
                && object.Equals(billPrefix, b.billPrefix)
                && object.Equals(smallBillTitle, b.smallBillTitle)
                && object.Equals(isValid, b.isValid)
                && object.Equals(refreshPriceTime, b.refreshPriceTime)
                && object.Equals(customerNameOfCu, b.customerNameOfCu)
                && object.Equals(email, b.email)
                && object.Equals(isNew, b.isNew)
                && object.Equals(oriName, b.oriName)
                ;
        }
        /// <summary>
        /// Hashes only comId, which Equals also requires to match, so equal records hash alike.
        /// Every record with a null comId hashes to 0.
        /// </summary>
        public override int GetHashCode()
        {
            if (comId == null)
                return 0;
            return comId.GetHashCode();
        }
        #endregion object override

    }
}
