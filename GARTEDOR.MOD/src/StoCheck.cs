/*
 * Holds the header of one stock check document: dates, bill id and number, state, check type,
 * creator, checker, warehouse and remarks, along with the usual change tracking. Every setter
 * trims string input, keeps null as null and skips values equal to the stored one. An accepted
 * change goes to OnChange, which is virtual and by default sets isModified, raises PropertyChanged
 * with the property name and then raises Changed. Verify checks that a warehouse is set and, on
 * failure, reports which bound property should get focus. BeginEdit, CancelEdit and EndEdit keep
 * and restore a snapshot through Copy, whose direct field writes raise no field events.
 */
using System;
using System.ComponentModel;
namespace GARTEDOR.MOD
{
    [JavaClass("GARTEDOR.MOD.StoCheck")]
    public class StoCheck : IEditableObject, INotifyPropertyChanged
    {
        private DateTime billDate;
        private string billId;
        private string billNo;
        /// <summary>
        /// A trimmed string here, unlike the int BillStateFlag of StoBillState.
        /// </summary>
        private string billStateFlag;
        private string checkType;
        private string createdBy;
        private DateTime createdTime;
        private string deptBy;
        private string empId;
        private string empNameOfChecker;
        private string empNoOfChecker;
        private string isPart;
        private string remark;
        private string stateNameOfB;
        private DateTime version;
        private string warehouseId;
        private string warehouseNameOfW;
        private string warehouseNoOfW;
        /// <summary>
        /// Snapshot for an open edit session, null otherwise; excluded from serialization like
        /// isModified.
        /// </summary>
        [NonSerialized]
        private StoCheck bak;
        [NonSerialized]
        private bool isModified = false;

        /// <summary>
        /// Set to true by any field change in OnChange and never cleared by this class; callers
        /// reset it through the setter.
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
        public delegate void ChangedHandler(StoCheck src, EventFlag flag);

        /// <summary>
        /// After the three edit steps, each Fld flag is a property name with the prefix, in the
        /// same alphabetical order as the fields.
        /// </summary>
        public enum EventFlag : int
        {
            BeginEdit,CancelEdit,EndEdit,FldBillDate,FldBillId,FldBillNo,FldBillStateFlag,FldCheckType,FldCreatedBy,FldCreatedTime,FldDeptBy,FldEmpId,FldEmpNameOfChecker,FldEmpNoOfChecker,FldIsPart,FldRemark,FldStateNameOfB,FldVersion,FldWarehouseId,FldWarehouseNameOfW,FldWarehouseNoOfW,Add,Edit
        }

        public event ChangedHandler Changed;
        public event PropertyChangedEventHandler PropertyChanged;

        #region Properties

        public DateTime BillDate
        {
            get { return billDate; }
            set
            {
                DateTime v = value;
                // DateTime is compared by value, so assigning the same date raises no FldBillDate.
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
                // " B001 " is stored as "B001", so it compares equal to an existing "B001" and
                // raises nothing.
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

        public string CheckType
        {
            get { return checkType; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(checkType, v))
                {
                    checkType = v;
                    OnChange(EventFlag.FldCheckType);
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

        public string DeptBy
        {
            get { return deptBy; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(deptBy, v))
                {
                    deptBy = v;
                    OnChange(EventFlag.FldDeptBy);
                }
            }
        }

        public string EmpId
        {
            get { return empId; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(empId, v))
                {
                    empId = v;
                    OnChange(EventFlag.FldEmpId);
                }
            }
        }

        public string EmpNameOfChecker
        {
            get { return empNameOfChecker; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(empNameOfChecker, v))
                {
                    empNameOfChecker = v;
                    OnChange(EventFlag.FldEmpNameOfChecker);
                }
            }
        }

        public string EmpNoOfChecker
        {
            get { return empNoOfChecker; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(empNoOfChecker, v))
                {
                    empNoOfChecker = v;
                    OnChange(EventFlag.FldEmpNoOfChecker);
                }
            }
        }

        public string IsPart
        {
            get { return isPart; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(isPart, v))
                {
                    isPart = v;
                    OnChange(EventFlag.FldIsPart);
                }
            }
        }

        public string Remark
        {
            get { return remark; }
            set
            {
                // Leading and trailing whitespace of the remark is removed before storing.
                string v = value == null ? null : value.Trim();
                if (!object.Equals(remark, v))
                {
                    remark = v;
                    OnChange(EventFlag.FldRemark);
                }
            }
        }

        public string StateNameOfB
        {
            get { return stateNameOfB; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(stateNameOfB, v))
                {
                    stateNameOfB = v;
                    OnChange(EventFlag.FldStateNameOfB);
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

        public string WarehouseId
        {
            get { return warehouseId; }
            set
            {
                // Trimming here is what makes Verify reject a whitespace-only warehouse: "  " is
                // stored as an empty string.
                string v = value == null ? null : value.Trim();
                if (!object.Equals(warehouseId, v))
                {
                    warehouseId = v;
                    OnChange(EventFlag.FldWarehouseId);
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

        public string WarehouseNoOfW
        {
            get { return warehouseNoOfW; }
            set
            {
                string v = value == null ? null : value.Trim();
                if (!object.Equals(warehouseNoOfW, v))
                {
                    warehouseNoOfW = v;
                    OnChange(EventFlag.FldWarehouseNoOfW);
                }
            }
        }

        #endregion Properties

        #region Methods

        public bool Verify(out string err)
        {
            // The property name found by the full check is discarded.
            String property;
            return Verify(out property, out err);
        }
        public bool Verify(out string property, out string err)
        {
            // Both outputs are set to null first, so a passing check returns true with property
            // and err null. Only warehouseId is checked; every other field may be empty.
            err = null;
            property = null;
            // 盘点单的仓库必填（焦点放到编辑窗体绑定的仓库编号上）
            if (string.IsNullOrEmpty(warehouseId))
            {
                property = "WarehouseNoOfW";
                err = "请选择盘点仓库。";
                return false;
            }
            return true;
        }
        public StoCheck Copy()
        {
            // Produces a detached duplicate of all eighteen data fields, with IsModified false, no
            // snapshot and no subscribers.
            StoCheck v = new StoCheck();
            v.Copy(this);
            return v;
        }
        public void Copy(StoCheck src)
        {
            // Fields are assigned directly, so a restore neither raises events nor clears
            // isModified; a null src throws NullReferenceException.
            billDate = src.billDate;
            billId = src.billId;
            billNo = src.billNo;
            billStateFlag = src.billStateFlag;
            checkType = src.checkType;
            createdBy = src.createdBy;
            createdTime = src.createdTime;
            deptBy = src.deptBy;
            empId = src.empId;
            empNameOfChecker = src.empNameOfChecker;
            empNoOfChecker = src.empNoOfChecker;
            isPart = src.isPart;
            remark = src.remark;
            stateNameOfB = src.stateNameOfB;
            version = src.version;
            warehouseId = src.warehouseId;
            warehouseNameOfW = src.warehouseNameOfW;
            warehouseNoOfW = src.warehouseNoOfW;
        }

        void IEditableObject.BeginEdit()
        {
            // Only the first BeginEdit of a session snapshots; later calls keep that snapshot and
            // raise nothing.
            if (bak == null)
            {
                bak = Copy();
                OnChange(EventFlag.BeginEdit);
            }
        }
        void IEditableObject.CancelEdit()
        {
            // Restores all fields silently, clears the snapshot and then raises CancelEdit;
            // without an open session it does nothing.
            if (bak != null)
            {
                Copy(bak);
                bak = null;
                OnChange(EventFlag.CancelEdit);
            }
        }
        void IEditableObject.EndEdit()
        {
            // Keeps the edited values and drops the snapshot; EndEdit is raised only if a session
            // was open.
            if (bak != null)
            {
                bak = null;
                OnChange(EventFlag.EndEdit);
            }
        }
        /// <summary>
        /// Virtual, so a subclass can react to flags; an override that skips the base call leaves
        /// isModified, PropertyChanged and Changed unhandled.
        /// </summary>
        protected virtual void OnChange(EventFlag flag)
        {
            switch (flag)
            {
                case EventFlag.BeginEdit:
                case EventFlag.CancelEdit:
                case EventFlag.EndEdit:
                    break;
                default:
                    // FldWarehouseNoOfW.ToString() is "FldWarehouseNoOfW", and Substring(3) yields
                    // "WarehouseNoOfW", the property that changed.
                    isModified = true;
                    if (PropertyChanged != null)
                        PropertyChanged(this, new PropertyChangedEventArgs(flag.ToString().Substring(3)));
                    break;
            }
            // Raised after PropertyChanged, for edit-step and field flags alike.
            if (Changed != null)
                Changed(this, flag);
        }
        #endregion Methods

        #region object override
        public override bool Equals(object o)
        {
            if (o == null)
                return false;
            if (!(o is StoCheck))
                return false;
            StoCheck b = o as StoCheck;
            // All eighteen fields must match by value; the is check also admits subclasses.
            return object.Equals(billDate, b.billDate)
                && object.Equals(billId, b.billId)
                && object.Equals(billNo, b.billNo)
                && object.Equals(billStateFlag, b.billStateFlag)
                && object.Equals(checkType, b.checkType)
                && object.Equals(createdBy, b.createdBy)
                && object.Equals(createdTime, b.createdTime)
                && object.Equals(deptBy, b.deptBy)
                && object.Equals(empId, b.empId)
                && object.Equals(empNameOfChecker, b.empNameOfChecker)
                && object.Equals(empNoOfChecker, b.empNoOfChecker)
                && object.Equals(isPart, b.isPart)
                && object.Equals(remark, b.remark)
                && object.Equals(stateNameOfB, b.stateNameOfB)
                && object.Equals(version, b.version)
                && object.Equals(warehouseId, b.warehouseId)
                && object.Equals(warehouseNameOfW, b.warehouseNameOfW)
                && object.Equals(warehouseNoOfW, b.warehouseNoOfW)
                ;
        }
        public override int GetHashCode()
        {
            // The hash depends only on billId, which Equals also compares, so equal documents hash
            // alike; a null billId hashes to 0.
            if (billId == null)
                return 0;
            return billId.GetHashCode();
        }
        #endregion object override

    }
}
