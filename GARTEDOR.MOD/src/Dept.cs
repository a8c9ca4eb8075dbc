/*
 * Models one department record as a bindable object whose string properties are trimmed on
 * assignment and notify only on a real change. Every setter funnels into OnChange with its field
 * flag. OnChange sets isModified, raises PropertyChanged with the property name, and then raises
 * Changed, which DeptList subscribes to. IEditableObject support keeps a field-by-field snapshot
 * in bak taken through Copy. Verify checks string lengths against per-field byte limits in
 * GB18030, Equals compares every field, and GetHashCode uses deptId alone.
 */
using System;
using System.ComponentModel;
using System.Text;
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.Dept")]
    public class Dept : IEditableObject, INotifyPropertyChanged
    {
        private string deptId;
        private string deptNo;
        private string deptName;
        private string parentId;
        private string deptCode;
        private string tel;
        private string fax;
        private string email;
        private string remark;
        private string createdBy;
        private DateTime createdTime;
        private string updatedBy;
        private DateTime updatedTime;
        private DateTime version;
        private int isStop;
        private string companyId;
        private string k3Id;
        private DateTime k3TransTime;
        /// <summary>
        /// Holds the snapshot taken by BeginEdit and used by CancelEdit, and is non-null exactly
        /// while an edit is pending. NonSerialized keeps it and isModified out of serializers that
        /// honor the attribute.
        /// </summary>
        [NonSerialized]
        private Dept bak;
        /// <summary>
        /// Becomes true on any field change made through a setter. Nothing in this class sets it
        /// back to false, so callers reset it through IsModified.
        /// </summary>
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
        /// Changed passes the item itself plus either an edit flag or the Fld flag of the property
        /// that changed.
        /// </summary>
        public delegate void ChangedHandler(Dept src, EventFlag flag);

        /// <summary>
        /// The first three values are the IEditableObject notifications, and each Fld value names
        /// one property. OnChange turns FldDeptName into the property name "DeptName" by dropping
        /// the first three characters.
        /// </summary>
        public enum EventFlag : int
        {
            BeginEdit,CancelEdit,EndEdit,FldDeptId,FldDeptNo,FldDeptName,FldParentId,FldDeptCode,FldTel,FldFax,FldEmail,FldRemark,FldCreatedBy,FldCreatedTime,FldUpdatedBy,FldUpdatedTime,FldVersion,FldIsStop,FldCompanyId,FldK3Id,FldK3TransTime
        }

        public event ChangedHandler Changed;
        public event PropertyChangedEventHandler PropertyChanged;

        #region Properties

        public string DeptId
        {
            get { return deptId; }
            set
            {
                // Null stays null and other values are trimmed. Assigning " D01 " stores "D01",
                // and an all-blank value becomes an empty string. Assigning "D01" afterwards
                // raises no event because the trimmed value equals the stored one.
                string v = value == null ? null : value.Trim();
                if (!object.Equals(deptId, v))
                {
                    deptId = v;
                    OnChange(EventFlag.FldDeptId);
                }
            }
        }

        public string DeptNo
        {
            get { return deptNo; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(deptNo, v))
                {
                    deptNo = v;
                    OnChange(EventFlag.FldDeptNo);
                }
            }
        }

        public string DeptName
        {
            get { return deptName; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(deptName, v))
                {
                    deptName = v;
                    OnChange(EventFlag.FldDeptName);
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

        public string DeptCode
        {
            get { return deptCode; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(deptCode, v))
                {
                    deptCode = v;
                    OnChange(EventFlag.FldDeptCode);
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
                // DateTime values are compared by value through object.Equals, so assigning an
                // equal value again raises nothing.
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

        public int IsStop
        {
            get { return isStop; }
            set
            {
                int v = value;
                if (!object.Equals(isStop, v))
                {
                    isStop = v;
                    OnChange(EventFlag.FldIsStop);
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

        public string K3Id
        {
            get { return k3Id; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(k3Id, v))
                {
                    k3Id = v;
                    OnChange(EventFlag.FldK3Id);
                }
            }
        }

        public DateTime K3TransTime
        {
            get { return k3TransTime; }
            set
            {
                DateTime v = value;
                if (!object.Equals(k3TransTime, v))
                {
                    k3TransTime = v;
                    OnChange(EventFlag.FldK3TransTime);
                }
            }
        }

        #endregion Properties

        #region Methods

        /// <summary>
        /// Runs the same checks but discards which property failed; err is null when every field
        /// fits.
        /// </summary>
        public bool Verify(out string err)
        {
            String property;
            return Verify(out property, out err);
        }
        /// <summary>
        /// Walks the string fields in declaration order and stops at the first whose GB18030 byte
        /// count exceeds its limit. It then returns false, with err set to a message naming the
        /// column and property set to the property name. Null fields are skipped, and the DateTime
        /// and int fields are never checked.
        /// </summary>
        public bool Verify(out string property, out string err)
        {
            // Limits count bytes of this encoding, not characters. ASCII takes one byte and common
            // Chinese characters two. A DeptName of 50 ASCII letters or 25 Chinese characters
            // passes, while 26 Chinese characters count 52 bytes and fail.
            Encoding goggo = Encoding.GetEncoding("GB18030");
            if (deptId != null)
                if (goggo.GetByteCount(deptId) > 36)
                {
                    err = "dept_id 长度溢出";
                    property = "DeptId";
                    return false;
                }
            if (deptNo != null)
                if (goggo.GetByteCount(deptNo) > 50)
                {
                    err = "dept_no 长度溢出";
                    property = "DeptNo";
                    return false;
                }
            if (deptName != null)
                if (goggo.GetByteCount(deptName) > 50)
                {
                    err = "dept_name 长度溢出";
                    property = "DeptName";
                    return false;
                }
            if (parentId != null)
                if (goggo.GetByteCount(parentId) > 36)
                {
                    err = "parent_id 长度溢出";
                    property = "ParentId";
                    return false;
                }
            if (deptCode != null)
                if (goggo.GetByteCount(deptCode) > 50)
                {
                    err = "dept_code 长度溢出";
                    property = "DeptCode";
                    return false;
                }
            if (tel != null)
                if (goggo.GetByteCount(tel) > 50)
                {
                    err = "tel 长度溢出";
                    property = "Tel";
                    return false;
                }
            if (fax != null)
                if (goggo.GetByteCount(fax) > 50)
                {
                    err = "fax 长度溢出";
                    property = "Fax";
                    return false;
                }
            if (email != null)
                if (goggo.GetByteCount(email) > 50)
                {
                    err = "email 长度溢出";
                    property = "Email";
                    return false;
                }
            // Remark allows 500 bytes, the id and user fields allow 36, and the other text fields
            // allow 50.
            if (remark != null)
                if (goggo.GetByteCount(remark) > 500)
                {
                    err = "remark 长度溢出";
                    property = "Remark";
                    return false;
                }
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
            if (companyId != null)
                if (goggo.GetByteCount(companyId) > 36)
                {
                    err = "company_id 长度溢出";
                    property = "CompanyId";
                    return false;
                }
            if (k3Id != null)
                if (goggo.GetByteCount(k3Id) > 36)
                {
                    err = "k3_id 长度溢出";
                    property = "K3Id";
                    return false;
                }

            // Both out parameters must be assigned on the success path as well; null in each tells
            // the caller no field overflowed.
            err = null;
            property = null;
            return true;
        }
        /// <summary>
        /// Returns a new Dept holding the same field values, with no subscribers, no snapshot and
        /// isModified false.
        /// </summary>
        public Dept Copy()
        {
            Dept v = new Dept();
            v.Copy(this);
            return v;
        }
        /// <summary>
        /// Assigns the fields directly and bypasses the setters. No trimming happens, no Changed or
        /// PropertyChanged event fires, and isModified is untouched. A null src throws
        /// NullReferenceException.
        /// </summary>
        public void Copy(Dept src)
        {
            deptId = src.deptId;
            deptNo = src.deptNo;
            deptName = src.deptName;
            parentId = src.parentId;
            deptCode = src.deptCode;
            tel = src.tel;
            fax = src.fax;
            email = src.email;
            remark = src.remark;
            createdBy = src.createdBy;
            createdTime = src.createdTime;
            updatedBy = src.updatedBy;
            updatedTime = src.updatedTime;
            version = src.version;
            isStop = src.isStop;
            companyId = src.companyId;
            k3Id = src.k3Id;
            k3TransTime = src.k3TransTime;
        }

        void IEditableObject.BeginEdit()
        {
            // A repeated BeginEdit during a pending edit does nothing, so the snapshot stays the
            // one from the first call.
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
                // Restoring through Copy raises no per-field events, so listeners learn of the
                // rollback only from the CancelEdit flag raised next. isModified keeps whatever
                // value the canceled edits gave it.
                Copy(bak);
                bak = null;
                OnChange(EventFlag.CancelEdit);
            }
        }
        void IEditableObject.EndEdit()
        {
            // Keeps the edited values and just drops the snapshot. Without a pending BeginEdit,
            // EndEdit and CancelEdit raise nothing.
            if (bak != null)
            {
                bak = null;
                OnChange(EventFlag.EndEdit);
            }
        }
        /// <summary>
        /// PropertyChanged subscribers are notified before Changed subscribers such as DeptList's
        /// Item_Changed.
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
                    // Edit flags fall through without touching isModified; only field flags mark
                    // the object modified.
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
            // A null or non-Dept argument is never equal, so the cast below cannot yield null.
            if (!(o is Dept))
                return false;
            Dept b = o as Dept;
            // Every field takes part, including the audit and time fields, so two records with the
            // same deptId differ if only UpdatedTime differs. Strings compare by value, and null
            // equals null.
            return object.Equals(deptId, b.deptId)
                && object.Equals(deptNo, b.deptNo)
                && object.Equals(deptName, b.deptName)
                && object.Equals(parentId, b.parentId)
                && object.Equals(deptCode, b.deptCode)
                && object.Equals(tel, b.tel)
                && object.Equals(fax, b.fax)
                && object.Equals(email, b.email)
                && object.Equals(remark, b.remark)
                && object.Equals(createdBy, b.createdBy)
                && object.Equals(createdTime, b.createdTime)
                && object.Equals(updatedBy, b.updatedBy)
                && object.Equals(updatedTime, b.updatedTime)
                && object.Equals(version, b.version)
                && object.Equals(isStop, b.isStop)
                && object.Equals(companyId, b.companyId)
                && object.Equals(k3Id, b.k3Id)
                && object.Equals(k3TransTime, b.k3TransTime)
                ;
        }
        /// <summary>
        /// Uses deptId alone, which stays consistent with Equals because equal objects share
        /// deptId; a null deptId hashes to 0. The hash changes with DeptId, so DeptId must not
        /// change while the object is stored as a dictionary key or set member.
        /// </summary>
        public override int GetHashCode()
        {
            if (deptId == null)
                return 0;
            return deptId.GetHashCode();
        }
        #endregion object override

    }
}
