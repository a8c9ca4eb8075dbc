/*
 * Holds one editable record of supplier, date, status and audit fields, and reports every
 * effective change through PropertyChanged and Changed. Setters trim strings, ignore writes that
 * leave a value unchanged, and otherwise call OnChange. OnChange sets the modified flag, raises
 * PropertyChanged with the property name, and then raises Changed. For BeginDate, EndDate and
 * SaleTypeOfSu, Changed receives an extra enum member without the Fld prefix instead of the field
 * flag. BeginEdit, CancelEdit and EndEdit manage a snapshot in bak, and Copy moves field values
 * without events. Equality compares every stored field, while the hash uses only BillId.
 */
using System;
using System.ComponentModel;
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.PurSpeOffers")]
    public class PurSpeOffers : IEditableObject, INotifyPropertyChanged
    {
        private string auditedBy;
        private DateTime auditedTime;
        private DateTime beginDate;
        private DateTime billDate;
        private string billId;
        private string createdBy;
        private DateTime createdTime;
        private DateTime endDate;
        private int saleTypeOfSu;
        private string stateNameOfO;
        private string statusFlag;
        private string suppSaleTypeName;
        private string supplierId;
        private string supplierNameOfSu;
        private string supplierNoOfSu;
        private DateTime version;
        private string billNo;
        private string remark;
        private string updatedBy;
        private DateTime updatedTime;
        /// <summary>
        /// Snapshot set by BeginEdit and cleared by CancelEdit or EndEdit; while it is non-null,
        /// further BeginEdit calls are ignored.
        /// </summary>
        [NonSerialized]
        private PurSpeOffers bak;
        [NonSerialized]
        private bool isModified = false;

        /// <summary>
        /// Only OnChange sets this to true, and only a caller writing false resets it; CancelEdit
        /// does not clear it.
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
        /// The flag a handler receives may be one of the unprefixed members, not the Fld flag the
        /// setter passed.
        /// </summary>
        public delegate void ChangedHandler(PurSpeOffers src, EventFlag flag);

        /// <summary>
        /// Numbers follow declaration order, from BeginEdit at 0 to SaleTypeOfSu at 25, so
        /// inserting a member renumbers every later one. The last three members are never passed to
        /// OnChange by the setters. They exist only so OnChange can hand them to Changed in place
        /// of FldBeginDate, FldEndDate and FldSaleTypeOfSu.
        /// </summary>
        public enum EventFlag : int
        {
            BeginEdit,CancelEdit,EndEdit,FldUpdatedTime,FldUpdatedBy,FldRemark,FldBillNo,FldAuditedBy,FldAuditedTime,FldBeginDate,FldBillDate,FldBillId,FldCreatedBy,FldCreatedTime,FldEndDate,FldSaleTypeOfSu,FldStateNameOfO,FldStatusFlag,FldSuppSaleTypeName,FldSupplierId,FldSupplierNameOfSu,FldSupplierNoOfSu,FldVersion,BeginDate,EndDate,SaleTypeOfSu
        }

        public event ChangedHandler Changed;
        public event PropertyChangedEventHandler PropertyChanged;

        #region Properties

        public string AuditedBy
        {
            get { return auditedBy; }
            set
            {
                // Null stays null and other strings are trimmed, so a value that differs only in
                // surrounding spaces raises nothing.
                string v = value == null ? null : value.Trim();
                if (!object.Equals(auditedBy, v))
                {
                    auditedBy = v;
                    OnChange(EventFlag.FldAuditedBy);
                }
            }
        }

        public DateTime AuditedTime
        {
            get { return auditedTime; }
            set
            {
                // DateTime equality compares ticks only, so a value differing just in Kind counts
                // as unchanged and is not stored.
                DateTime v = value;
                if (!object.Equals(auditedTime, v))
                {
                    auditedTime = v;
                    OnChange(EventFlag.FldAuditedTime);
                }
            }
        }

        public DateTime BeginDate
        {
            get { return beginDate; }
            set
            {
                DateTime v = value;
                if (!object.Equals(beginDate, v))
                {
                    beginDate = v;
                    OnChange(EventFlag.FldBeginDate);
                }
            }
        }

        public DateTime BillDate
        {
            get { return billDate; }
            set
            {
                DateTime v = value;
                if (!object.Equals(billDate, v))
                {
                    billDate = v;
                    OnChange(EventFlag.FldBillDate);
                }
            }
        }

        public string BillId
        {
            get { return billId; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(billId, v))
                {
                    billId = v;
                    OnChange(EventFlag.FldBillId);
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
                if (!object.Equals(createdTime, v))
                {
                    createdTime = v;
                    OnChange(EventFlag.FldCreatedTime);
                }
            }
        }

        public DateTime EndDate
        {
            get { return endDate; }
            set
            {
                DateTime v = value;
                if (!object.Equals(endDate, v))
                {
                    endDate = v;
                    OnChange(EventFlag.FldEndDate);
                }
            }
        }

        public int SaleTypeOfSu
        {
            get { return saleTypeOfSu; }
            set
            {
                int v = value;
                // The ints are boxed and compared by value, so writing the current number again
                // raises nothing.
                if (!object.Equals(saleTypeOfSu, v))
                {
                    saleTypeOfSu = v;
                    OnChange(EventFlag.FldSaleTypeOfSu);
                }
            }
        }

        public string StateNameOfO
        {
            get { return stateNameOfO; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(stateNameOfO, v))
                {
                    stateNameOfO = v;
                    OnChange(EventFlag.FldStateNameOfO);
                }
            }
        }

        public string StatusFlag
        {
            get { return statusFlag; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(statusFlag, v))
                {
                    statusFlag = v;
                    OnChange(EventFlag.FldStatusFlag);
                }
            }
        }

        public string SuppSaleTypeName
        {
            get { return suppSaleTypeName; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(suppSaleTypeName, v))
                {
                    suppSaleTypeName = v;
                    OnChange(EventFlag.FldSuppSaleTypeName);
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

        public string SupplierNameOfSu
        {
            get { return supplierNameOfSu; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(supplierNameOfSu, v))
                {
                    supplierNameOfSu = v;
                    OnChange(EventFlag.FldSupplierNameOfSu);
                }
            }
        }

        public string SupplierNoOfSu
        {
            get { return supplierNoOfSu; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(supplierNoOfSu, v))
                {
                    supplierNoOfSu = v;
                    OnChange(EventFlag.FldSupplierNoOfSu);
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

        public string BillNo
        {
            get { return billNo; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(billNo, v))
                {
                    billNo = v;
                    OnChange(EventFlag.FldBillNo);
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

        #endregion Properties

        #region Methods

        /// <summary>
        /// Calls the two-output overload and discards the property name it returns.
        /// </summary>
        public bool Verify(out string err)
        {
            String property;
            return Verify(out property, out err);
        }
        /// <summary>
        /// Sets both outputs to null and returns true for every state of the object.
        /// </summary>
        public bool Verify(out string property, out string err)
        {
            err = null;
            property = null;
            return true;
        }
        public PurSpeOffers Copy()
        {
            PurSpeOffers v = new PurSpeOffers();
            v.Copy(this);
            return v;
        }
        /// <summary>
        /// Assigns all twenty stored fields directly, so no event fires. The target's isModified,
        /// bak and subscribers are kept, and a null src throws NullReferenceException.
        /// </summary>
        public void Copy(PurSpeOffers src)
        {
            updatedTime = src.updatedTime;
            updatedBy = src.updatedBy;
            remark = src.remark;
            billNo = src.billNo;
            auditedBy = src.auditedBy;
            auditedTime = src.auditedTime;
            beginDate = src.beginDate;
            billDate = src.billDate;
            billId = src.billId;
            createdBy = src.createdBy;
            createdTime = src.createdTime;
            endDate = src.endDate;
            saleTypeOfSu = src.saleTypeOfSu;
            stateNameOfO = src.stateNameOfO;
            statusFlag = src.statusFlag;
            suppSaleTypeName = src.suppSaleTypeName;
            supplierId = src.supplierId;
            supplierNameOfSu = src.supplierNameOfSu;
            supplierNoOfSu = src.supplierNoOfSu;
            version = src.version;
        }

        /// <summary>
        /// Only the first BeginEdit of an open edit takes a snapshot and raises BeginEdit on
        /// Changed.
        /// </summary>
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
                // The reverted fields raise no PropertyChanged; subscribers hear of the rollback
                // only through the CancelEdit flag.
                Copy(bak);
                bak = null;
                OnChange(EventFlag.CancelEdit);
            }
        }
        /// <summary>
        /// Keeps the edited values and drops the snapshot. Without an open edit it does nothing.
        /// </summary>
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
            // Edit-session flags neither set the modified mark nor raise PropertyChanged. Every
            // other flag sets isModified before any handler runs.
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
            // 窗体按标志名（SaleTypeOfSu、BeginDate...）监听，有对应字段的同名标志时以它通知
            EventFlag named;
            // Traced: FldBeginDate yields "BeginDate", which parses to the BeginDate member, so
            // Changed gets BeginDate. FldBillId yields "BillId", which is no member, so FldBillId
            // passes through. BeginEdit, CancelEdit and EndEdit lack the prefix and pass
            // unchanged. The parse is case-sensitive, so a new unprefixed member must match the
            // property name exactly, and subscribers never see FldBeginDate, FldEndDate or
            // FldSaleTypeOfSu.
            if (Changed != null)
                Changed(this, flag.ToString().StartsWith("Fld") && Enum.TryParse(flag.ToString().Substring(3), out named) ? named : flag);
        }
        #endregion Methods

        #region object override
        /// <summary>
        /// Compares all twenty stored fields by value; isModified, bak and subscribers play no
        /// part, so a result of Copy() equals its source.
        /// </summary>
        public override bool Equals(object o)
        {
            if (o == null)
                return false;
            // An instance of a derived type passes this test too, because is accepts subclasses.
            if (!(o is PurSpeOffers))
                return false;
            PurSpeOffers b = o as PurSpeOffers;
            return object.Equals(updatedTime, b.updatedTime)
                && object.Equals(updatedBy, b.updatedBy)
                && object.Equals(remark, b.remark)
                && object.Equals(billNo, b.billNo)
                && object.Equals(auditedBy, b.auditedBy)
                && object.Equals(auditedTime, b.auditedTime)
                && object.Equals(beginDate, b.beginDate)
                && object.Equals(billDate, b.billDate)
                && object.Equals(billId, b.billId)
                && object.Equals(createdBy, b.createdBy)
                && object.Equals(createdTime, b.createdTime)
                && object.Equals(endDate, b.endDate)
                && object.Equals(saleTypeOfSu, b.saleTypeOfSu)
                && object.Equals(stateNameOfO, b.stateNameOfO)
                && object.Equals(statusFlag, b.statusFlag)
                && object.Equals(suppSaleTypeName, b.suppSaleTypeName)
                && object.Equals(supplierId, b.supplierId)
                && object.Equals(supplierNameOfSu, b.supplierNameOfSu)
                && object.Equals(supplierNoOfSu, b.supplierNoOfSu)
                && object.Equals(version, b.version)
                ;
        }
        /// <summary>
        /// Uses only billId, which Equals also compares, so equal objects always share a hash; a
        /// null billId gives 0. BillId should therefore not change while the object is a key in a
        /// hash-based collection, or it stays filed under its old hash.
        /// </summary>
        public override int GetHashCode()
        {
            if (billId == null)
                return 0;
            return billId.GetHashCode();
        }
        #endregion object override

    }
}
