/*
 * Holds one payable record as editable fields and reports every change made to them. Each property
 * setter trims strings, ignores a value equal to the stored one, stores it and calls OnChange,
 * which marks the record modified, raises PropertyChanged with the property name and raises
 * Changed with the field flag. BeginEdit snapshots the fields through Copy into bak, CancelEdit
 * copies them back and EndEdit drops the snapshot, so an edit session must start with BeginEdit
 * for the other two to do anything. Equals compares the fields value by value, while GetHashCode
 * uses only payableId.
 */
using System;
using System.ComponentModel;
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.Payable")]
    public class Payable : IEditableObject, INotifyPropertyChanged
    {
        /// <summary>
        /// Backing fields for the properties below. Strings hold trimmed text or null, and
        /// value-type fields keep their defaults (DateTime.MinValue, 0, false) until set.
        /// </summary>
        private string auditedBy;
        private DateTime auditedTime;
        private string billId;
        private string billNoOfI;
        private string bizBillTypeFlag;
        private string bizBillTypeNameOfA;
        private string createdBy;
        private DateTime createdTime;
        private double currentMatchAmount;
        private DateTime estaDate;
        private double estaMoney;
        private bool isSelected;
        private DateTime lastPayDate;
        private double leftAmount;
        private double matchedMoney;
        private string payableId;
        private string payableNo;
        private string remark;
        private string stateFlag;
        private string supplierDescOfS;
        private string supplierId;
        private string supplierNameOfS;
        private string supplierNoOfS;
        private string supplierTypeIdOfS;
        private string updatedBy;
        private DateTime updatedTime;
        private DateTime version;
        private string stateNameOfPs;
        private string stateNameOfM;
        private string lastPayDateText;
        private int voucherCreated;
        /// <summary>
        /// Snapshot taken by BeginEdit. It is non-null only while an edit session is open, and the
        /// attribute excludes it from serialization.
        /// </summary>
        [NonSerialized]
        private Payable bak;
        /// <summary>
        /// OnChange sets this to true for every field flag, and nothing in this class resets it
        /// except the IsModified setter, so code that saves the record has to clear it itself.
        /// </summary>
        [NonSerialized]
        private bool isModified = false;

        /// <summary>
        /// Exposes the modified mark. CancelEdit restores field values through Copy without
        /// touching it, so it stays true after a cancelled edit that changed anything.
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
        /// Signature for Changed: the record that changed and the flag naming the field or edit
        /// step.
        /// </summary>
        public delegate void ChangedHandler(Payable src, EventFlag flag);

        /// <summary>
        /// Names each change that can be raised. The three edit flags come first; every other
        /// member must be spelled Fld plus the exact property name, because OnChange strips the
        /// first three characters to build the PropertyChanged name.
        /// </summary>
        public enum EventFlag : int
        {
            BeginEdit,CancelEdit,EndEdit,FldAuditedBy,FldAuditedTime,FldBillId,FldBillNoOfI,FldBizBillTypeFlag,FldBizBillTypeNameOfA,FldCreatedBy,FldCreatedTime,FldCurrentMatchAmount,FldEstaDate,FldEstaMoney,FldIsSelected,FldLastPayDate,FldLeftAmount,FldMatchedMoney,FldPayableId,FldPayableNo,FldRemark,FldStateFlag,FldSupplierDescOfS,FldSupplierId,FldSupplierNameOfS,FldSupplierNoOfS,FldSupplierTypeIdOfS,FldUpdatedBy,FldUpdatedTime,FldVersion,FldVoucherCreated,FldStateNameOfPs,FldStateNameOfM,FldLastPayDateText
        }

        /// <summary>
        /// Raised for every flag, including BeginEdit, CancelEdit and EndEdit.
        /// </summary>
        public event ChangedHandler Changed;
        /// <summary>
        /// Raised only for field flags, with the property name derived from the flag.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        #region Properties

        /// <summary>
        /// All string properties share this setter pattern: the value is trimmed (null stays null)
        /// and compared with the stored one, and only a real difference stores it and raises
        /// events. For example, assigning "  P01 " when auditedBy is already "P01" changes nothing
        /// and raises no event.
        /// </summary>
        public string AuditedBy
        {
            get { return auditedBy; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(auditedBy, v))
                {
                    auditedBy = v;
                    OnChange(EventFlag.FldAuditedBy);
                }
            }
        }

        /// <summary>
        /// Value-type setters skip trimming but use the same equality gate. object.Equals boxes
        /// both values, so two DateTimes with the same Ticks count as equal even if their Kind
        /// differs.
        /// </summary>
        public DateTime AuditedTime
        {
            get { return auditedTime; }
            set
            {
                DateTime v = value;
                if (!object.Equals(auditedTime, v))
                {
                    auditedTime = v;
                    OnChange(EventFlag.FldAuditedTime);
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

        public string BillNoOfI
        {
            get { return billNoOfI; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(billNoOfI, v))
                {
                    billNoOfI = v;
                    OnChange(EventFlag.FldBillNoOfI);
                }
            }
        }

        public string BizBillTypeFlag
        {
            get { return bizBillTypeFlag; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(bizBillTypeFlag, v))
                {
                    bizBillTypeFlag = v;
                    OnChange(EventFlag.FldBizBillTypeFlag);
                }
            }
        }

        public string BizBillTypeNameOfA
        {
            get { return bizBillTypeNameOfA; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(bizBillTypeNameOfA, v))
                {
                    bizBillTypeNameOfA = v;
                    OnChange(EventFlag.FldBizBillTypeNameOfA);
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

        /// <summary>
        /// Doubles compare through Double.Equals. Assigning NaN over a stored NaN therefore raises
        /// nothing, while assigning 0.1 + 0.2 over 0.3 counts as a change because the two doubles
        /// differ.
        /// </summary>
        public double CurrentMatchAmount
        {
            get { return currentMatchAmount; }
            set
            {
                double v = value;
                if (!object.Equals(currentMatchAmount, v))
                {
                    currentMatchAmount = v;
                    OnChange(EventFlag.FldCurrentMatchAmount);
                }
            }
        }

        public DateTime EstaDate
        {
            get { return estaDate; }
            set
            {
                DateTime v = value;
                if (!object.Equals(estaDate, v))
                {
                    estaDate = v;
                    OnChange(EventFlag.FldEstaDate);
                }
            }
        }

        public double EstaMoney
        {
            get { return estaMoney; }
            set
            {
                double v = value;
                if (!object.Equals(estaMoney, v))
                {
                    estaMoney = v;
                    OnChange(EventFlag.FldEstaMoney);
                }
            }
        }

        /// <summary>
        /// IsSelected goes through OnChange like any data field, so selecting a row also marks the
        /// record modified.
        /// </summary>
        public bool IsSelected
        {
            get { return isSelected; }
            set
            {
                bool v = value;
                if (!object.Equals(isSelected, v))
                {
                    isSelected = v;
                    OnChange(EventFlag.FldIsSelected);
                }
            }
        }

        public DateTime LastPayDate
        {
            get { return lastPayDate; }
            set
            {
                DateTime v = value;
                if (!object.Equals(lastPayDate, v))
                {
                    lastPayDate = v;
                    OnChange(EventFlag.FldLastPayDate);
                }
            }
        }

        public double LeftAmount
        {
            get { return leftAmount; }
            set
            {
                double v = value;
                if (!object.Equals(leftAmount, v))
                {
                    leftAmount = v;
                    OnChange(EventFlag.FldLeftAmount);
                }
            }
        }

        public double MatchedMoney
        {
            get { return matchedMoney; }
            set
            {
                double v = value;
                if (!object.Equals(matchedMoney, v))
                {
                    matchedMoney = v;
                    OnChange(EventFlag.FldMatchedMoney);
                }
            }
        }

        public string PayableId
        {
            get { return payableId; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(payableId, v))
                {
                    payableId = v;
                    OnChange(EventFlag.FldPayableId);
                }
            }
        }

        public string PayableNo
        {
            get { return payableNo; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(payableNo, v))
                {
                    payableNo = v;
                    OnChange(EventFlag.FldPayableNo);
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

        public string StateFlag
        {
            get { return stateFlag; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(stateFlag, v))
                {
                    stateFlag = v;
                    OnChange(EventFlag.FldStateFlag);
                }
            }
        }

        public string SupplierDescOfS
        {
            get { return supplierDescOfS; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(supplierDescOfS, v))
                {
                    supplierDescOfS = v;
                    OnChange(EventFlag.FldSupplierDescOfS);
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

        public string SupplierNameOfS
        {
            get { return supplierNameOfS; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(supplierNameOfS, v))
                {
                    supplierNameOfS = v;
                    OnChange(EventFlag.FldSupplierNameOfS);
                }
            }
        }

        public string StateNameOfPs
        {
            get { return stateNameOfPs; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(stateNameOfPs, v))
                {
                    stateNameOfPs = v;
                    OnChange(EventFlag.FldStateNameOfPs);
                }
            }
        }

        public string StateNameOfM
        {
            get { return stateNameOfM; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(stateNameOfM, v))
                {
                    stateNameOfM = v;
                    OnChange(EventFlag.FldStateNameOfM);
                }
            }
        }

        public string LastPayDateText
        {
            get { return lastPayDateText; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(lastPayDateText, v))
                {
                    lastPayDateText = v;
                    OnChange(EventFlag.FldLastPayDateText);
                }
            }
        }

        public string SupplierNoOfS
        {
            get { return supplierNoOfS; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(supplierNoOfS, v))
                {
                    supplierNoOfS = v;
                    OnChange(EventFlag.FldSupplierNoOfS);
                }
            }
        }

        public string SupplierTypeIdOfS
        {
            get { return supplierTypeIdOfS; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(supplierTypeIdOfS, v))
                {
                    supplierTypeIdOfS = v;
                    OnChange(EventFlag.FldSupplierTypeIdOfS);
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

        /// <summary>
        /// The int setter compares and stores like the other value types, raising
        /// FldVoucherCreated.
        /// </summary>
        public int VoucherCreated
        {
            get { return voucherCreated; }
            set
            {
                int v = value;
                if (!object.Equals(voucherCreated, v))
                {
                    voucherCreated = v;
                    OnChange(EventFlag.FldVoucherCreated);
                }
            }
        }

        #endregion Properties

        #region Methods

        /// <summary>
        /// Convenience overload that discards the property name reported by the two-out overload.
        /// </summary>
        public bool Verify(out string err)
        {
            String property;
            return Verify(out property, out err);
        }
        /// <summary>
        /// Reports success with both out values null, so callers get true for every record.
        /// </summary>
        public bool Verify(out string property, out string err)
        {
            err = null;
            property = null;
            return true;
        }
        /// <summary>
        /// Returns a new record with the same field values. The new instance has no subscribers, no
        /// snapshot and isModified false, because Copy(Payable) assigns fields only.
        /// </summary>
        public Payable Copy()
        {
            Payable v = new Payable();
            v.Copy(this);
            return v;
        }
        /// <summary>
        /// Assigns every backing field from src directly, bypassing the setters, so this does no
        /// trimming, raises no events and leaves isModified and bak unchanged. Strings and
        /// DateTimes are immutable and the rest are value types, so the target shares no mutable
        /// state with src. A new field has to be added here, or CancelEdit will not restore it.
        /// </summary>
        public void Copy(Payable src)
        {
            auditedBy = src.auditedBy;
            auditedTime = src.auditedTime;
            billId = src.billId;
            billNoOfI = src.billNoOfI;
            bizBillTypeFlag = src.bizBillTypeFlag;
            bizBillTypeNameOfA = src.bizBillTypeNameOfA;
            createdBy = src.createdBy;
            createdTime = src.createdTime;
            currentMatchAmount = src.currentMatchAmount;
            estaDate = src.estaDate;
            estaMoney = src.estaMoney;
            isSelected = src.isSelected;
            lastPayDate = src.lastPayDate;
            leftAmount = src.leftAmount;
            matchedMoney = src.matchedMoney;
            payableId = src.payableId;
            payableNo = src.payableNo;
            remark = src.remark;
            stateFlag = src.stateFlag;
            supplierDescOfS = src.supplierDescOfS;
            supplierId = src.supplierId;
            supplierNameOfS = src.supplierNameOfS;
            supplierNoOfS = src.supplierNoOfS;
            supplierTypeIdOfS = src.supplierTypeIdOfS;
            updatedBy = src.updatedBy;
            updatedTime = src.updatedTime;
            version = src.version;
            voucherCreated = src.voucherCreated;
            stateNameOfPs = src.stateNameOfPs;
            stateNameOfM = src.stateNameOfM;
            lastPayDateText = src.lastPayDateText;
        }

        /// <summary>
        /// Takes a snapshot only when none exists, so repeated BeginEdit calls within one session
        /// keep the first snapshot and raise only one BeginEdit event. These members are explicit
        /// interface implementations and can be reached only through an IEditableObject reference.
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
        /// Restores the snapshot silently through Copy, so no per-field PropertyChanged events
        /// announce the rollback; listeners see only the CancelEdit flag on Changed. Without an
        /// open session it does nothing.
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
        /// Commits by discarding the snapshot. The values the setters already stored stay as they
        /// are.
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
        /// Central notifier called by every setter and edit method. Edit flags skip the modified
        /// mark and PropertyChanged. Field flags set isModified and name the property by dropping
        /// the Fld prefix, so FldLeftAmount becomes "LeftAmount". Changed is raised last for every
        /// flag, after PropertyChanged.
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
        /// Value equality: true for another Payable whose compared fields all match by
        /// object.Equals, with strings compared by content, doubles by Double.Equals and DateTimes
        /// by ticks. A null or non-Payable argument gives false; a subclass instance passes the is
        /// test.
        /// </summary>
        public override bool Equals(object o)
        {
            if (o == null)
                return false;
            if (!(o is Payable))
                return false;
            Payable b = o as Payable;
            return object.Equals(auditedBy, b.auditedBy)
                && object.Equals(auditedTime, b.auditedTime)
                && object.Equals(billId, b.billId)
                && object.Equals(billNoOfI, b.billNoOfI)
                && object.Equals(bizBillTypeFlag, b.bizBillTypeFlag)
                && object.Equals(bizBillTypeNameOfA, b.bizBillTypeNameOfA)
                && object.Equals(createdBy, b.createdBy)
                && object.Equals(createdTime, b.createdTime)
                && object.Equals(currentMatchAmount, b.currentMatchAmount)
                && object.Equals(estaDate, b.estaDate)
                && object.Equals(estaMoney, b.estaMoney)
                && object.Equals(isSelected, b.isSelected)
                && object.Equals(lastPayDate, b.lastPayDate)
                && object.Equals(leftAmount, b.leftAmount)
                && object.Equals(matchedMoney, b.matchedMoney)
                && object.Equals(payableId, b.payableId)
                && object.Equals(payableNo, b.payableNo)
                && object.Equals(remark, b.remark)
                && object.Equals(stateFlag, b.stateFlag)
                && object.Equals(supplierDescOfS, b.supplierDescOfS)
                && object.Equals(supplierId, b.supplierId)
                && object.Equals(supplierNameOfS, b.supplierNameOfS)
                && object.Equals(supplierNoOfS, b.supplierNoOfS)
                && object.Equals(supplierTypeIdOfS, b.supplierTypeIdOfS)
                && object.Equals(updatedBy, b.updatedBy)
                && object.Equals(updatedTime, b.updatedTime)
                && object.Equals(version, b.version)
                && object.Equals(voucherCreated, b.voucherCreated)
                ;
        }
        /// <summary>
        /// Hashes only payableId, returning 0 for null. Since Equals requires equal payableId,
        /// equal records always share a hash code. Changing PayableId while the record is a key in
        /// a hash set or dictionary would make it unreachable there.
        /// </summary>
        public override int GetHashCode()
        {
            if (payableId == null)
                return 0;
            return payableId.GetHashCode();
        }
        #endregion object override

    }
}
