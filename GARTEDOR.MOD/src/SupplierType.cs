/*
 * Models one supplier type record whose text setters trim their input and whose setters only act
 * when the stored value really changes. Each change goes through OnChange, which marks the record
 * modified, raises PropertyChanged with the property name and then raises Changed for a listening
 * list. BeginEdit, CancelEdit and EndEdit use a field-by-field snapshot in bak to undo edits.
 * Verify checks the stored text against byte-length limits, and Equals compares every data field.
 */
using System;
using System.ComponentModel;
using System.Text;
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.SupplierType")]
    public class SupplierType : IEditableObject, INotifyPropertyChanged
    {
        private string supplierTypeId;
        private string supplierTypeName;
        private string insideId;
        private string remark;
        private string createdBy;
        private DateTime createdTime;
        private string updatedBy;
        private DateTime updatedTime;
        private DateTime version;
        private string parentId;
        /// <summary>
        /// Snapshot taken by BeginEdit; non-null marks an edit in progress. Like isModified, it is
        /// excluded from serialization.
        /// </summary>
        [NonSerialized]
        private SupplierType bak;
        /// <summary>
        /// Set by every field change through OnChange; only the IsModified setter clears it.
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
        public delegate void ChangedHandler(SupplierType src, EventFlag flag);

        public enum EventFlag : int
        {
            /// <summary>
            /// The edit steps come first. Each Fld value is a property name behind a three-letter
            /// prefix, which OnChange strips to build the PropertyChanged name.
            /// </summary>
            BeginEdit,CancelEdit,EndEdit,FldSupplierTypeId,FldSupplierTypeName,FldInsideId,FldRemark,FldCreatedBy,FldCreatedTime,FldUpdatedBy,FldUpdatedTime,FldVersion,FldParentId
        }

        public event ChangedHandler Changed;
        public event PropertyChangedEventHandler PropertyChanged;

        #region Properties

        public string SupplierTypeId
        {
            get { return supplierTypeId; }
            set
            {
                // Input is trimmed and null stays null. For example, setting " A1 " while the
                // field holds "A1" compares equal and raises no event.
                string v = value == null ? null : value.Trim();
                if (!object.Equals(supplierTypeId, v))
                {
                    supplierTypeId = v;
                    OnChange(EventFlag.FldSupplierTypeId);
                }
            }
        }

        public string SupplierTypeName
        {
            get { return supplierTypeName; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(supplierTypeName, v))
                {
                    supplierTypeName = v;
                    OnChange(EventFlag.FldSupplierTypeName);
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
                DateTime v = value;
                // object.Equals boxes both DateTime values and compares them by value, so setting
                // the same instant again raises no event.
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

        #endregion Properties

        #region Methods

        public bool Verify(out string err)
        {
            String property;
            // Keeps only the message and discards the name of the failing property.
            return Verify(out property, out err);
        }
        public bool Verify(out string property, out string err)
        {
            // Limits are counted in GB18030 bytes, not characters. ASCII counts one byte and
            // common Chinese characters two, so a SupplierTypeName of 50 Chinese characters is
            // exactly 100 bytes and passes, while 51 characters give 102 bytes and fail.
            Encoding goggo = Encoding.GetEncoding("GB18030");
            // Checks run in field order and stop at the first overflow. Null fields are skipped,
            // and the dates and ParentId are not checked.
            if (supplierTypeId != null)
                if (goggo.GetByteCount(supplierTypeId) > 36)
                {
                    err = "supplier_type_id 长度溢出";
                    property = "SupplierTypeId";
                    return false;
                }
            if (supplierTypeName != null)
                if (goggo.GetByteCount(supplierTypeName) > 100)
                {
                    err = "supplier_type_name 长度溢出";
                    property = "SupplierTypeName";
                    return false;
                }
            if (insideId != null)
                if (goggo.GetByteCount(insideId) > 40)
                {
                    err = "inside_id 长度溢出";
                    property = "InsideId";
                    return false;
                }
            if (remark != null)
                if (goggo.GetByteCount(remark) > 500)
                {
                    err = "remark 长度溢出";
                    property = "Remark";
                    return false;
                }
            // CreatedBy and UpdatedBy allow 20 bytes, so 10 Chinese characters fit and 11, at 22
            // bytes, fail.
            if (createdBy != null)
                if (goggo.GetByteCount(createdBy) > 20)
                {
                    err = "created_by 长度溢出";
                    property = "CreatedBy";
                    return false;
                }
            if (updatedBy != null)
                if (goggo.GetByteCount(updatedBy) > 20)
                {
                    err = "updated_by 长度溢出";
                    property = "UpdatedBy";
                    return false;
                }

            // On success both out values are null.
            err = null;
            property = null;
            return true;
        }
        public SupplierType Copy()
        {
            SupplierType v = new SupplierType();
            v.Copy(this);
            return v;
        }
        /// <summary>
        /// Assigns the fields directly instead of using the setters, so copying neither trims,
        /// raises events nor sets isModified. bak and isModified themselves are not copied.
        /// </summary>
        public void Copy(SupplierType src)
        {
            supplierTypeId = src.supplierTypeId;
            supplierTypeName = src.supplierTypeName;
            insideId = src.insideId;
            remark = src.remark;
            createdBy = src.createdBy;
            createdTime = src.createdTime;
            updatedBy = src.updatedBy;
            updatedTime = src.updatedTime;
            version = src.version;
            parentId = src.parentId;
        }

        void IEditableObject.BeginEdit()
        {
            // A nested BeginEdit keeps the first snapshot.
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
                // Because Copy bypasses the setters, only the single CancelEdit notification goes
                // out, not one per restored field. The restore must run before bak is cleared.
                Copy(bak);
                bak = null;
                OnChange(EventFlag.CancelEdit);
            }
        }
        void IEditableObject.EndEdit()
        {
            if (bak != null)
            {
                // Committing only drops the snapshot; each field change already raised its events
                // when it was set.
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
                    // The name drops the Fld prefix, so FldParentId becomes "ParentId", matching
                    // the property that changed.
                    if (PropertyChanged != null)
                        PropertyChanged(this, new PropertyChangedEventArgs(flag.ToString().Substring(3)));
                    break;
            }
            // Raised after PropertyChanged, for edit steps as well as field changes.
            if (Changed != null)
                Changed(this, flag);
        }
        #endregion Methods

        #region object override
        public override bool Equals(object o)
        {
            if (o == null)
                return false;
            if (!(o is SupplierType))
                return false;
            SupplierType b = o as SupplierType;
            // Compares all ten data fields by value, and two nulls count as equal. The edit
            // snapshot and isModified are ignored.
            return object.Equals(supplierTypeId, b.supplierTypeId)
                && object.Equals(supplierTypeName, b.supplierTypeName)
                && object.Equals(insideId, b.insideId)
                && object.Equals(remark, b.remark)
                && object.Equals(createdBy, b.createdBy)
                && object.Equals(createdTime, b.createdTime)
                && object.Equals(updatedBy, b.updatedBy)
                && object.Equals(updatedTime, b.updatedTime)
                && object.Equals(version, b.version)
                && object.Equals(parentId, b.parentId)
                ;
        }
        public override int GetHashCode()
        {
            // Hashes only supplierTypeId, which Equals also compares, so equal records share a
            // hash. A null id hashes to 0.
            if (supplierTypeId == null)
                return 0;
            return supplierTypeId.GetHashCode();
        }
        #endregion object override

    }
}
