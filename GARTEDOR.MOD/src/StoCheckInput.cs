/*
 * Holds one editable record whose string fields are trimmed on the way in and whose changes are
 * announced both through a typed Changed event and through PropertyChanged for binding. Each
 * setter stores a value only when it differs from the current one and then calls OnChange, which
 * marks the record modified. BeginEdit, CancelEdit and EndEdit share the single bak snapshot, so
 * the last two act only after a BeginEdit. Copy transfers raw fields and raises nothing; equality
 * covers every data field, while the hash rests on billId alone.
 */
using System;
using System.ComponentModel;
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.StoCheckInput")]
    public class StoCheckInput : IEditableObject, INotifyPropertyChanged
    {
        /// <summary>
        /// Backing fields; the setters trim and raise events, but Copy, Equals and the edit methods
        /// use these fields directly. A new field needs a setter, a matching Fld flag, a Copy line
        /// and an Equals term.
        /// </summary>
        private string auditedBy;
        private DateTime auditedTime;
        private string billId;
        private string billNo;
        private string billNoOfStocheck;
        private string billStateFlag;
        private string createdBy;
        private DateTime createdTime;
        private string empNameOfInputer;
        private DateTime inputDate;
        private double qty;
        private string remark;
        private string stateNameOfState;
        private string stoCheckBillId;
        private string updatedBy;
        private DateTime updatedTime;
        private DateTime version;
        private string warehouseNameOfW;
        /// <summary>
        /// Snapshot held only between BeginEdit and EndEdit or CancelEdit; like the marker below it
        /// is left out of serialization.
        /// </summary>
        [NonSerialized]
        private StoCheckInput bak;
        /// <summary>
        /// Becomes true on the first field change and stays true; nothing in this class clears it
        /// except the IsModified setter.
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
        /// Passes the record and the flag, so a single handler can tell which record changed and
        /// which field or edit step it was.
        /// </summary>
        public delegate void ChangedHandler(StoCheckInput src, EventFlag flag);

        /// <summary>
        /// Each field flag is "Fld" plus the exact property name, since OnChange strips three
        /// characters to get the PropertyChanged name; FldWarehouseNameOfW yields
        /// "WarehouseNameOfW".
        /// </summary>
        public enum EventFlag : int
        {
            BeginEdit,CancelEdit,EndEdit,FldAuditedBy,FldAuditedTime,FldBillId,FldBillNo,FldBillNoOfStocheck,FldBillStateFlag,FldCreatedBy,FldCreatedTime,FldEmpNameOfInputer,FldInputDate,FldQty,FldRemark,FldStateNameOfState,FldStoCheckBillId,FldUpdatedBy,FldUpdatedTime,FldVersion,FldWarehouseNameOfW
        }

        /// <summary>
        /// Fired for edit-lifecycle flags as well as field flags, always after any PropertyChanged.
        /// </summary>
        public event ChangedHandler Changed;
        public event PropertyChangedEventHandler PropertyChanged;

        #region Properties

        public string AuditedBy
        {
            get { return auditedBy; }
            set
            {
                // A value of only spaces becomes an empty string, not null, so "   " over a null
                // field counts as a change and raises FldAuditedBy.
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
                DateTime v = value;
                // DateTime equality ignores Kind, so a value with the same ticks but another Kind
                // leaves the stored value and its Kind untouched and raises nothing.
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
                // BillId also drives GetHashCode, so changing it changes the record's hash.
                string v = value == null ? null : value.Trim();
                if (!object.Equals(billId, v))
                {
                    billId = v;
                    OnChange(EventFlag.FldBillId);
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

        public string BillNoOfStocheck
        {
            get { return billNoOfStocheck; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(billNoOfStocheck, v))
                {
                    billNoOfStocheck = v;
                    OnChange(EventFlag.FldBillNoOfStocheck);
                }
            }
        }

        public string BillStateFlag
        {
            get { return billStateFlag; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(billStateFlag, v))
                {
                    billStateFlag = v;
                    OnChange(EventFlag.FldBillStateFlag);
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

        public string EmpNameOfInputer
        {
            get { return empNameOfInputer; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(empNameOfInputer, v))
                {
                    empNameOfInputer = v;
                    OnChange(EventFlag.FldEmpNameOfInputer);
                }
            }
        }

        public DateTime InputDate
        {
            get { return inputDate; }
            set
            {
                DateTime v = value;
                if (!object.Equals(inputDate, v))
                {
                    inputDate = v;
                    OnChange(EventFlag.FldInputDate);
                }
            }
        }

        public double Qty
        {
            get { return qty; }
            set
            {
                double v = value;
                // Both doubles are boxed and compared with Double.Equals, so rewriting the same
                // quantity raises nothing, and NaN over NaN also counts as unchanged.
                if (!object.Equals(qty, v))
                {
                    qty = v;
                    OnChange(EventFlag.FldQty);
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

        public string StateNameOfState
        {
            get { return stateNameOfState; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(stateNameOfState, v))
                {
                    stateNameOfState = v;
                    OnChange(EventFlag.FldStateNameOfState);
                }
            }
        }

        public string StoCheckBillId
        {
            get { return stoCheckBillId; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(stoCheckBillId, v))
                {
                    stoCheckBillId = v;
                    OnChange(EventFlag.FldStoCheckBillId);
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

        public string WarehouseNameOfW
        {
            get { return warehouseNameOfW; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(warehouseNameOfW, v))
                {
                    warehouseNameOfW = v;
                    OnChange(EventFlag.FldWarehouseNameOfW);
                }
            }
        }

        #endregion Properties

        #region Methods

        /// <summary>
        /// Builds a fresh record with the same data; it starts with no subscribers, no snapshot and
        /// IsModified false.
        /// </summary>
        public StoCheckInput Copy()
        {
            StoCheckInput v = new StoCheckInput();
            v.Copy(this);
            return v;
        }
        /// <summary>
        /// Assigns all eighteen data fields from src without trimming or events; this record's bak,
        /// isModified and subscribers are untouched. src must not be null.
        /// </summary>
        public void Copy(StoCheckInput src)
        {
            auditedBy = src.auditedBy;
            auditedTime = src.auditedTime;
            billId = src.billId;
            billNo = src.billNo;
            billNoOfStocheck = src.billNoOfStocheck;
            billStateFlag = src.billStateFlag;
            createdBy = src.createdBy;
            createdTime = src.createdTime;
            empNameOfInputer = src.empNameOfInputer;
            inputDate = src.inputDate;
            qty = src.qty;
            remark = src.remark;
            stateNameOfState = src.stateNameOfState;
            stoCheckBillId = src.stoCheckBillId;
            updatedBy = src.updatedBy;
            updatedTime = src.updatedTime;
            version = src.version;
            warehouseNameOfW = src.warehouseNameOfW;
        }

        /// <summary>
        /// A second BeginEdit while a snapshot exists is ignored, so the restore point is always
        /// the state at the first call.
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
        /// Copies the snapshot back through Copy, so the reverted fields raise neither field flags
        /// nor PropertyChanged and isModified stays as the edits left it; only the CancelEdit flag
        /// is sent.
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
        /// Commits by discarding the snapshot; the current values are kept as they are.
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
        /// Lifecycle flags skip the modified marker and PropertyChanged and go straight to Changed;
        /// field flags set isModified, then PropertyChanged, then Changed. Unlike the detail row
        /// this method is not virtual, so a subclass cannot replace it.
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
        /// Compares every data field by value; bak and isModified take no part, and a subclass
        /// instance passes the is test and can compare equal.
        /// </summary>
        public override bool Equals(object o)
        {
            if (o == null)
                return false;
            if (!(o is StoCheckInput))
                return false;
            StoCheckInput b = o as StoCheckInput;
            return object.Equals(auditedBy, b.auditedBy)
                && object.Equals(auditedTime, b.auditedTime)
                && object.Equals(billId, b.billId)
                && object.Equals(billNo, b.billNo)
                && object.Equals(billNoOfStocheck, b.billNoOfStocheck)
                && object.Equals(billStateFlag, b.billStateFlag)
                && object.Equals(createdBy, b.createdBy)
                && object.Equals(createdTime, b.createdTime)
                && object.Equals(empNameOfInputer, b.empNameOfInputer)
                && object.Equals(inputDate, b.inputDate)
                && object.Equals(qty, b.qty)
                && object.Equals(remark, b.remark)
                && object.Equals(stateNameOfState, b.stateNameOfState)
                && object.Equals(stoCheckBillId, b.stoCheckBillId)
                && object.Equals(updatedBy, b.updatedBy)
                && object.Equals(updatedTime, b.updatedTime)
                && object.Equals(version, b.version)
                && object.Equals(warehouseNameOfW, b.warehouseNameOfW)
                ;
        }
        /// <summary>
        /// Hashes billId only, consistent with Equals because equal records share billId; every
        /// record with a null billId hashes to 0.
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
